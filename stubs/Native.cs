// Stand-in for the native half of this module (its MFC dialogs, licence lists, profiles and
// helpers), which is C++ that is not here. Only what the managed half reads is declared.

internal struct CChangePasswordDlg { }
internal struct CCommuteLicenseDlg { }
internal struct CConfigureLicenseServerDlg { }
internal struct CFeatureListCtrl { }
internal struct CInternetProxyDlg { }
internal struct CLSProfile
{
    internal struct Profile { }
    internal struct ProfileInfo { }
}
internal struct CLS_FileSystem
{
    internal struct CFileSpec { internal enum FS_BUILTINS { } }
}
internal struct CLS_Password { }
internal struct CLicInstActivate { }
internal struct CLicInstConfirm { }
internal struct CLicInstFinish { }
internal struct CLicInstSelectLicense { }
internal struct CLicInstStudent { }
internal struct CLicInstallDlg { }
internal struct CLicListCtrl { }
internal struct CLicNetworkRevokeDlg { }
internal struct CLicRevokeDlg { }
internal struct CLicRvkBase { }
internal struct CLicRvkContinueManual { }
internal struct CLicRvkFailed { }
internal struct CLicRvkFinish { }
internal struct CLicRvkGenerateTicket { }
internal struct CLicRvkInitiate { }
internal struct CLicRvkReadConfirm { }
internal struct CLicRvkReadPermission { }
internal struct CLicRvkRequestConfirm { }
internal struct CLicRvkRequestPermission { }
internal struct CLicRvkSelect { }
internal struct CLicStandaloneRevokeDlg { }
internal struct CLicenseClient { }
internal struct CLicenseConfigDlg { }
internal struct CLicenseDrillDownDlg { }
internal struct CLicenseList { }
internal struct CLicenseManagerMenu { }
internal struct CLicenseOption { }
public struct CLicenseProfile
{
    public enum TakeType { INSTANCE, USER }
}
internal struct CLicenseRemoveDlg { }
internal struct CLicensesApp { }
internal struct CPasswordDlg { }
internal struct CRegistrationDlg { }
internal struct CRmsTicket
{
    internal enum Base64Error { }
}
internal struct CSafeNetHelper
{
    internal enum LICENSE_TYPE { }
}
internal struct CServerCodeEditCtl { }
internal struct CWebAlertsDlg
{
    internal struct MessageStartLine { }
}
internal struct CXmlParser { }
internal struct ClsDate { }
internal enum ClsDialogType { }
internal enum ClsProduct { }
[System.Flags]
internal enum ClsShowError { }
internal struct ConfigureDefinedServerDlg { }
internal struct ConfigureServerDetails { }
internal struct CreateCleaningDlg { }
internal enum DONGLE_SEARCH { NO_DONGLE_SEARCH, SEARCH_DONGLES }
internal struct FeatureItem { }
internal struct GeolocationHandle { }
internal struct ICLS_Configuration { }
internal struct InstallServerDetailsFunctor { }
internal struct LicMutex { }
internal struct LicSharedMutex { }
internal struct LicenseInfo { }
internal struct LicenseUtils { }
internal enum NETWORK_SEARCH { NO_NETWORK_SEARCH, SEARCH_NETWORK }
internal enum PO_TYPE { }
internal enum RMS_LIFESPAN { }
internal struct ReadServerDetailsFunctor { }
internal enum SERVER_DATA { }
internal enum SERVER_TYPE { }
internal struct ServerDetails { }
internal struct ServerItem { }
internal struct ServercodeFeatureInfo { }
internal enum TIMEOUT { }
internal struct TraceOptionsDlg { }
internal struct Translate { }
internal struct WebActivationHandle { }
internal struct WebQueryHandle { }
internal struct WebRevokeInitiateRoot { }
internal struct WebRevokeVerifyRoot { }
internal struct WebUtils
{
    internal struct WebUtilsParams { }
}
internal struct aid { }
internal struct aig { }
internal struct pLicenseOptionCompare { }

namespace Platform
{
    internal static class ProductInfo
    {
        internal enum ProductFlags { }
    }
}
