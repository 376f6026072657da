namespace IS_FOX_Encrypt
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LicenseWasSupplied {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LicenseWasSupplied() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IS_FOX_Encrypt.LicenseWasSupplied", typeof(LicenseWasSupplied).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string btnClose {
            get {
                return ResourceManager.GetString("btnClose", resourceCulture);
            }
        }
        
        internal static string btnOk {
            get {
                return ResourceManager.GetString("btnOk", resourceCulture);
            }
        }
        
        internal static string EnterLicenseHeader {
            get {
                return ResourceManager.GetString("EnterLicenseHeader", resourceCulture);
            }
        }
        
        internal static string EnterLicenseText {
            get {
                return ResourceManager.GetString("EnterLicenseText", resourceCulture);
            }
        }
        
        internal static string licenseAccountChkAllAccountsLicensed {
            get {
                return ResourceManager.GetString("licenseAccountChkAllAccountsLicensed", resourceCulture);
            }
        }
        
        internal static string licenseAccountCommercialPopupSingleSmtpAddress {
            get {
                return ResourceManager.GetString("licenseAccountCommercialPopupSingleSmtpAddress", resourceCulture);
            }
        }
        
        internal static string licenseAccountCommercialPopupSubText {
            get {
                return ResourceManager.GetString("licenseAccountCommercialPopupSubText", resourceCulture);
            }
        }
        
        internal static string licenseAccountCommercialPopupText {
            get {
                return ResourceManager.GetString("licenseAccountCommercialPopupText", resourceCulture);
            }
        }
        
        internal static string licenseAccountDdlText {
            get {
                return ResourceManager.GetString("licenseAccountDdlText", resourceCulture);
            }
        }
        
        internal static string licenseAccountDemoPopupText {
            get {
                return ResourceManager.GetString("licenseAccountDemoPopupText", resourceCulture);
            }
        }
        
        internal static string licenseAccountDemoPopupTextSubDemo {
            get {
                return ResourceManager.GetString("licenseAccountDemoPopupTextSubDemo", resourceCulture);
            }
        }
        
        internal static string licenseAccountText {
            get {
                return ResourceManager.GetString("licenseAccountText", resourceCulture);
            }
        }
        
        internal static string LicenseCheckError {
            get {
                return ResourceManager.GetString("LicenseCheckError", resourceCulture);
            }
        }
        
        internal static string LicenseCheckErrorTitle {
            get {
                return ResourceManager.GetString("LicenseCheckErrorTitle", resourceCulture);
            }
        }
        
        internal static string licensedAddressWasSuccessfullyAdded {
            get {
                return ResourceManager.GetString("licensedAddressWasSuccessfullyAdded", resourceCulture);
            }
        }
        
        internal static string licenseIsValid {
            get {
                return ResourceManager.GetString("licenseIsValid", resourceCulture);
            }
        }
        
        internal static string licenseNotValid {
            get {
                return ResourceManager.GetString("licenseNotValid", resourceCulture);
            }
        }
        
        internal static string msgboxHotmailConnector {
            get {
                return ResourceManager.GetString("msgboxHotmailConnector", resourceCulture);
            }
        }
        
        internal static string NeedToConnectToWs {
            get {
                return ResourceManager.GetString("NeedToConnectToWs", resourceCulture);
            }
        }
        
        internal static string NeedToConnectToWsTitle {
            get {
                return ResourceManager.GetString("NeedToConnectToWsTitle", resourceCulture);
            }
        }
        
        internal static string NoAccountFoundInOutlook {
            get {
                return ResourceManager.GetString("NoAccountFoundInOutlook", resourceCulture);
            }
        }
        
        internal static string OnlineCheckCommonFailText {
            get {
                return ResourceManager.GetString("OnlineCheckCommonFailText", resourceCulture);
            }
        }
        
        internal static string OnlineCheckResultTitle {
            get {
                return ResourceManager.GetString("OnlineCheckResultTitle", resourceCulture);
            }
        }
        
        internal static string PingWsFailed {
            get {
                return ResourceManager.GetString("PingWsFailed", resourceCulture);
            }
        }
        
        internal static string PingWsFailedError {
            get {
                return ResourceManager.GetString("PingWsFailedError", resourceCulture);
            }
        }
        
        internal static string PingWsFailedTitle {
            get {
                return ResourceManager.GetString("PingWsFailedTitle", resourceCulture);
            }
        }
        
        internal static string pleaseWaitConnectToIsfoxOnlineTitle {
            get {
                return ResourceManager.GetString("pleaseWaitConnectToIsfoxOnlineTitle", resourceCulture);
            }
        }
        
        internal static string pleaseWaitConnectToLicenseServer {
            get {
                return ResourceManager.GetString("pleaseWaitConnectToLicenseServer", resourceCulture);
            }
        }
        
        internal static string pleaseWaitConnectToLicenseServerTitle {
            get {
                return ResourceManager.GetString("pleaseWaitConnectToLicenseServerTitle", resourceCulture);
            }
        }
        
        internal static string privateEnteredLicenseNotMatchingPortalLicense {
            get {
                return ResourceManager.GetString("privateEnteredLicenseNotMatchingPortalLicense", resourceCulture);
            }
        }
        
        internal static string txtSmptAddressAlreadyLicensed {
            get {
                return ResourceManager.GetString("txtSmptAddressAlreadyLicensed", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Update {
            get {
                object obj = ResourceManager.GetObject("UpdateCCard", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UpdateTo270MsgBoxMultipleEmail {
            get {
                return ResourceManager.GetString("UpdateTo270MsgBoxMultipleEmail", resourceCulture);
            }
        }
        
        internal static string UpdateTo270MsgBoxSingleEmail {
            get {
                return ResourceManager.GetString("UpdateTo270MsgBoxSingleEmail", resourceCulture);
            }
        }
        
        internal static string WsNoMaintenanceContract {
            get {
                return ResourceManager.GetString("WsNoMaintenanceContract", resourceCulture);
            }
        }
        
        internal static string WsResultActivationRecordIsDisabledCommercial {
            get {
                return ResourceManager.GetString("WsResultActivationRecordIsDisabledCommercial", resourceCulture);
            }
        }
        
        internal static string WsResultActivationRecordIsDisabledVolume {
            get {
                return ResourceManager.GetString("WsResultActivationRecordIsDisabledVolume", resourceCulture);
            }
        }
        
        internal static string WsResultInvalidSignature {
            get {
                return ResourceManager.GetString("WsResultInvalidSignature", resourceCulture);
            }
        }
        
        internal static string WsResultMailNotMatchingDomainCommercial {
            get {
                return ResourceManager.GetString("WsResultMailNotMatchingDomainCommercial", resourceCulture);
            }
        }
        
        internal static string WsResultMailNotMatchingDomainVolume {
            get {
                return ResourceManager.GetString("WsResultMailNotMatchingDomainVolume", resourceCulture);
            }
        }
        
        internal static string WsResultMaxActivationsReached {
            get {
                return ResourceManager.GetString("WsResultMaxActivationsReached", resourceCulture);
            }
        }
        
        internal static string WsResultMaxError {
            get {
                return ResourceManager.GetString("WsResultMaxError", resourceCulture);
            }
        }
        
        internal static string WSResultNoValidCustomerFound {
            get {
                return ResourceManager.GetString("WSResultNoValidCustomerFound", resourceCulture);
            }
        }
        
        internal static string WsResultSmtpAddressNotValid {
            get {
                return ResourceManager.GetString("WsResultSmtpAddressNotValid", resourceCulture);
            }
        }
        
        internal static string TITLE_INFORMATION {
            get {
                return ResourceManager.GetString("TITLE_INFORMATION", resourceCulture);
            }
        }
        
        internal static string OLD_VERSION {
            get {
                return ResourceManager.GetString("OLD_VERSION", resourceCulture);
            }
        }
        
        internal static string LICENSED_HOST_NAME_DO_NOT_MATCH_HOST {
            get {
                return ResourceManager.GetString("LICENSED_HOST_NAME_DO_NOT_MATCH_HOST", resourceCulture);
            }
        }
        
        internal static string WRONG_PC_NAME {
            get {
                return ResourceManager.GetString("WRONG_PC_NAME", resourceCulture);
            }
        }
        
        internal static string cbActivation {
            get {
                return ResourceManager.GetString("cbActivation", resourceCulture);
            }
        }
        
        internal static string AutomaticActivation {
            get {
                return ResourceManager.GetString("AutomaticActivation", resourceCulture);
            }
        }
        
        internal static string UsedOfMax {
            get {
                return ResourceManager.GetString("UsedOfMax", resourceCulture);
            }
        }
    }
}
