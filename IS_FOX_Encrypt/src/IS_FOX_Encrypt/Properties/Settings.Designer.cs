using global::A;

namespace IS_FOX_Encrypt.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)A.RSF.A(A.SSF.A());

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}
	}
}
