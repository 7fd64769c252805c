// Stand-in for the Sentinel RMS client structs that the module names.

internal struct commuter_info_struct { }
internal struct feature_info_struct { }
internal struct license_info_struct { }
