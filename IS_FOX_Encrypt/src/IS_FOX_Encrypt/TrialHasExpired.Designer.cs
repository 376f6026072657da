namespace IS_FOX_Encrypt
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class TrialHasExpired {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TrialHasExpired() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IS_FOX_Encrypt.TrialHasExpired", typeof(TrialHasExpired).Assembly);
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
        
        internal static string btnCommercialBuy {
            get {
                return ResourceManager.GetString("btnCommercialBuy", resourceCulture);
            }
        }
        
        internal static string btnPrivateBuy {
            get {
                return ResourceManager.GetString("btnPrivateBuy", resourceCulture);
            }
        }
        
        internal static string btnSubmit {
            get {
                return ResourceManager.GetString("btnSubmit", resourceCulture);
            }
        }
        
        internal static string commercialText {
            get {
                return ResourceManager.GetString("commercialText", resourceCulture);
            }
        }
        
        internal static string demoExpired {
            get {
                return ResourceManager.GetString("demoExpired", resourceCulture);
            }
        }
        
        internal static string demoExpiredHeader {
            get {
                return ResourceManager.GetString("demoExpiredHeader", resourceCulture);
            }
        }
        
        internal static string demoExpiresToday {
            get {
                return ResourceManager.GetString("demoExpiresToday", resourceCulture);
            }
        }
        
        internal static string demoSplash {
            get {
                return ResourceManager.GetString("demoSplash", resourceCulture);
            }
        }
        
        internal static string demoSplashHeader {
            get {
                return ResourceManager.GetString("demoSplashHeader", resourceCulture);
            }
        }
        
        internal static string isfoxDecrypt {
            get {
                return ResourceManager.GetString("isfoxDecrypt", resourceCulture);
            }
        }
        
        internal static string liteVersion {
            get {
                return ResourceManager.GetString("liteVersion", resourceCulture);
            }
        }
        
        internal static string liteVersionHeader {
            get {
                return ResourceManager.GetString("liteVersionHeader", resourceCulture);
            }
        }
        
        internal static string privateText {
            get {
                return ResourceManager.GetString("privateText", resourceCulture);
            }
        }
    }
}
