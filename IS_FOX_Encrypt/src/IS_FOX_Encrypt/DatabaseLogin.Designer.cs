namespace IS_FOX_Encrypt
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class DatabaseLogin {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DatabaseLogin() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IS_FOX_Encrypt.DatabaseLogin", typeof(DatabaseLogin).Assembly);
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
        
        internal static string ActivateCentralDatabaseChk {
            get {
                return ResourceManager.GetString("ActivateCentralDatabaseChk", resourceCulture);
            }
        }

        internal static string ActivateSqlLoginChk {
            get {
                return ResourceManager.GetString("ActivateSqlLoginChk", resourceCulture);
            }
        }

        internal static string CancelBtn {
            get {
                return ResourceManager.GetString("CancelBtn", resourceCulture);
            }
        }
        
        internal static string Databasename {
            get {
                return ResourceManager.GetString("Databasename", resourceCulture);
            }
        }

        internal static string ExportPw_Cancel {
            get {
                return ResourceManager.GetString("ExportPw_Cancel", resourceCulture);
            }
        }
        
        internal static string ExportPw_Description {
            get {
                return ResourceManager.GetString("ExportPw_Description", resourceCulture);
            }
        }
        
        internal static string ExportPw_Password {
            get {
                return ResourceManager.GetString("ExportPw_Password", resourceCulture);
            }
        }
        
        internal static string ExportPw_Submit {
            get {
                return ResourceManager.GetString("ExportPw_Submit", resourceCulture);
            }
        }

        internal static string ExportPw_Text {
            get {
                return ResourceManager.GetString("ExportPw_Text", resourceCulture);
            }
        }

        internal static string Form {
            get {
                return ResourceManager.GetString("Form", resourceCulture);
            }
        }
        
        internal static string OkBtn {
            get {
                return ResourceManager.GetString("OkBtn", resourceCulture);
            }
        }
        
        internal static string PleaseWait_CancelButton {
            get {
                return ResourceManager.GetString("PleaseWait_CancelButton", resourceCulture);
            }
        }
        
        internal static string PleaseWait_ConnectionSuccessful {
            get {
                return ResourceManager.GetString("PleaseWait_ConnectionSuccessful", resourceCulture);
            }
        }
        
        internal static string PleaseWait_ConnectionTestFailed {
            get {
                return ResourceManager.GetString("PleaseWait_ConnectionTestFailed", resourceCulture);
            }
        }
        
        internal static string PleaseWait_LicenseWrong {
            get {
                return ResourceManager.GetString("PleaseWait_LicenseWrong", resourceCulture);
            }
        }
        
        internal static string PleaseWait_TestingConnection {
            get {
                return ResourceManager.GetString("PleaseWait_TestingConnection", resourceCulture);
            }
        }
        
        internal static string PleaseWait_Text {
            get {
                return ResourceManager.GetString("PleaseWait_Text", resourceCulture);
            }
        }

        internal static string ServerPath {
            get {
                return ResourceManager.GetString("ServerPath", resourceCulture);
            }
        }
        
        internal static string SqlLogin {
            get {
                return ResourceManager.GetString("SqlLogin", resourceCulture);
            }
        }
        
        internal static string SqlLoginGrp {
            get {
                return ResourceManager.GetString("SqlLoginGrp", resourceCulture);
            }
        }
        
        internal static string SQLPassword {
            get {
                return ResourceManager.GetString("SQLPassword", resourceCulture);
            }
        }
        
        internal static string SqlUser {
            get {
                return ResourceManager.GetString("SqlUser", resourceCulture);
            }
        }
        
        internal static string TestConnectionBtn {
            get {
                return ResourceManager.GetString("TestConnectionBtn", resourceCulture);
            }
        }
        
        internal static string WindowsLogin {
            get {
                return ResourceManager.GetString("WindowsLogin", resourceCulture);
            }
        }
    }
}
