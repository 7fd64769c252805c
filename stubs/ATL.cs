// Stand-in for the ATL types that the module names (CString, CTime, the string manager and the
// template instances behind them). The real ATL is native code that is not here.

namespace ATL
{
    internal struct ATLImplementationDetails
    {
        internal struct CAtlStringMgrStaticInitializer { }
    }
    internal struct CAtlReleaseManagedClassFactories { }
    internal struct CAtlStringMgr { }
    internal struct CComBSTR { }
    internal struct CharUnit { }
    internal struct CComCriticalSection { }
    internal struct CComVariant { }
    internal struct CFileTimeSpan { }
    internal struct CHandle { }
    internal struct CNilStringData { }
    internal struct CTime { }
    internal struct CTimeSpan { }
    internal struct IAtlStringMgr { }
    internal struct PathString { }
    internal struct aag { }
    internal struct aai { }
    internal struct aak { }
    internal struct aam { }
    internal struct aao { }
    internal struct aaq { }
    internal struct aas { }
    internal struct aau { }
    internal struct aaw { }
    internal struct aay { }
    internal struct aba { }
    internal struct abc { }
    internal struct abe { }
    internal struct abg { }
    internal struct abi { }
    internal struct abk { }
    internal struct abm { }
    internal struct abo { }
    internal struct abq { }
    internal struct abs { }
    internal struct abu { }
    internal struct abw { }
    internal struct aby { }
    internal struct aih { }
    internal struct zv { }
}
