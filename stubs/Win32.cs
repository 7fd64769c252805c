// Stand-in for the Win32 and COM structs and handle types that the module names.

internal struct CHARFORMAT2W { }
internal struct HBITMAP__ { }
internal struct HDC__ { }
internal struct HFONT__ { }
internal struct HINSTANCE__ { }
internal struct HKEY__ { }
internal struct HMENU__ { }
internal struct HRGN__ { }
internal struct HWND__ { }
internal struct UDATE { }
internal struct _IMAGELIST { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _SYSTEMTIME { }
internal struct _TIME_ZONE_INFORMATION { }
internal struct _variant_t { }
internal struct tagHELPINFO { }
internal struct tagMSG { }
internal struct tagNMHDR { }
internal struct tagPOINT { internal int x; internal int y; }
internal struct tagRECT { }
internal struct tagSIZE { }
internal struct tagTEXTMETRICW { }
internal struct tagVARIANT { }

/// <summary>A MAX_PATH (260-character) path buffer.</summary>
internal struct PathBuffer { }
