namespace IS_FOX_Encrypt
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class SubscriptionFormatting {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SubscriptionFormatting() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IS_FOX_Encrypt.SubscriptionFormatting", typeof(SubscriptionFormatting).Assembly);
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
        
        internal static string btnCancel {
            get {
                return ResourceManager.GetString("btnCancel", resourceCulture);
            }
        }
        
        internal static string btnSubmit {
            get {
                return ResourceManager.GetString("btnSubmit", resourceCulture);
            }
        }
        
        internal static string ddlFormatNameAnonym {
            get {
                return ResourceManager.GetString("ddlFormatNameAnonym", resourceCulture);
            }
        }
        
        internal static string ddlFormatNameFull {
            get {
                return ResourceManager.GetString("ddlFormatNameFull", resourceCulture);
            }
        }
        
        internal static string ddlFormatNameNone {
            get {
                return ResourceManager.GetString("ddlFormatNameNone", resourceCulture);
            }
        }
        
        internal static string lbFormatName {
            get {
                return ResourceManager.GetString("lbFormatName", resourceCulture);
            }
        }
        
        internal static string lbSmsTextDe {
            get {
                return ResourceManager.GetString("lbSmsTextDe", resourceCulture);
            }
        }
        
        internal static string lbSmsTextEn {
            get {
                return ResourceManager.GetString("lbSmsTextEn", resourceCulture);
            }
        }
        
        internal static string lbUseCustomSmsTexts {
            get {
                return ResourceManager.GetString("lbUseCustomSmsTexts", resourceCulture);
            }
        }
        
        internal static string msgBoxSmsTextPreview {
            get {
                return ResourceManager.GetString("msgBoxSmsTextPreview", resourceCulture);
            }
        }
        
        internal static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
    }
}
