using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Encrypt_Winforms_Shared.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[CompilerGenerated]
	[DebuggerNonUserCode]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("Encrypt_Winforms_Shared.Properties.Resources", typeof(global::Encrypt_Winforms_Shared.Properties.Resources).Assembly);
				}
				return resourceMan;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		internal static string AccountNotLicensed => ResourceManager.GetString("AccountNotLicensed", resourceCulture);
		internal static string dlgBoxCouldNotClassify => ResourceManager.GetString("dlgBoxCouldNotClassify", resourceCulture);
		internal static string dlgBoxCouldNotClassifyHeader => ResourceManager.GetString("dlgBoxCouldNotClassifyHeader", resourceCulture);
		internal static string ErrorString => ResourceManager.GetString("ErrorString", resourceCulture);
		internal static global::System.Drawing.Bitmap IntroSchnellstartDe => (global::System.Drawing.Bitmap)ResourceManager.GetObject("IntroSchnellstartDe", resourceCulture);
		internal static global::System.Drawing.Bitmap IntroSchnellstartEn => (global::System.Drawing.Bitmap)ResourceManager.GetObject("IntroSchnellstartEn", resourceCulture);
		internal static string noPdfReaderFoundHeader => ResourceManager.GetString("noPdfReaderFoundHeader", resourceCulture);
		internal static string noPdfReaderFoundText => ResourceManager.GetString("noPdfReaderFoundText", resourceCulture);
		internal static string QuickStartBtnSchließen => ResourceManager.GetString("QuickStartBtnSchließen", resourceCulture);
		internal static string QuickstartEinfuehrung => ResourceManager.GetString("QuickstartEinfuehrung", resourceCulture);
		internal static string QuickstartHilfeWurdeNichtGefunden => ResourceManager.GetString("QuickstartHilfeWurdeNichtGefunden", resourceCulture);
		internal static string QuickStartNichtMehrAnzeigen => ResourceManager.GetString("QuickStartNichtMehrAnzeigen", resourceCulture);
		internal static string QuickStartText => ResourceManager.GetString("QuickStartText", resourceCulture);
		internal static string QuickStartWillkommen => ResourceManager.GetString("QuickStartWillkommen", resourceCulture);
		internal static string SubscriptionExpiredBtnSchließen => ResourceManager.GetString("SubscriptionExpiredBtnSchließen", resourceCulture);
		internal static string SubscriptionExpiredNichtMehrAnzeigen => ResourceManager.GetString("SubscriptionExpiredNichtMehrAnzeigen", resourceCulture);
		internal static string SubscriptionExpiredText => ResourceManager.GetString("SubscriptionExpiredText", resourceCulture);
		internal static string WsOfflineBtnSchließen => ResourceManager.GetString("WsOfflineBtnSchließen", resourceCulture);
		internal static string WsOfflineText => ResourceManager.GetString("WsOfflineText", resourceCulture);
	}
}
