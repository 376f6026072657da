// Reference proxies: each static class in namespace A stands for the one real member named in its
// body, and is called where the obfuscated build called that member.
namespace A
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml;
    using ElreBex;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic;
    using ElreBex.Encrypt.Logic.GUI;
    using ElreBex.Encrypt.Logic.Presenter;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.Encrypt.Logic.Utility;
    using ElreBex.PolicyManager.Logic.Configuration;
    using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
    using ElreBex.PolicyManager.Logic.GlobalShared.Constants.Enums;
    using ElreBex.Shared.Data;
    using IS_FOX_Encrypt;
    using IS_FOX_Encrypt.License;
    using IS_FOX_Encrypt.Properties;
    using OutlookApplication = Microsoft.Office.Interop.Outlook.Application;
    using OutlookExplorer = Microsoft.Office.Interop.Outlook.Explorer;

    internal static class ACF
    {
        internal static string A(CultureInfo culture) { return culture.TwoLetterISOLanguageName; }
    }

    internal static class ADG
    {
        internal static string A(ref Guid guid, string format) { return guid.ToString(format); }
    }

    internal static class AFG
    {
        internal static void A(ProgressBar progressBar, int value) { progressBar.Value = value; }
    }

    internal static class AGG
    {
        internal static IDictionaryEnumerator A(Hashtable table) { return table.GetEnumerator(); }
    }

    internal static class AHF
    {
        internal static string A() { return SettingsStrings.lbSmsAccount; }
    }

    internal static class AIF
    {
        internal static bool A(SmsConfiguration sms) { return sms.UseCustomSmsTexts; }
    }

    internal static class ALF
    {
        internal static void A(LicenseRepository licenseRepository) { licenseRepository.Validate(); }
    }

    internal static class APE
    {
        internal static string A() { return TrialHasExpired.demoExpiresToday; }
    }

    internal static class AQE
    {
        internal static void A(Control control, bool autoSize) { control.AutoSize = autoSize; }
    }

    internal static class ARE
    {
        internal static void A(CheckBox checkBox, bool value) { checkBox.Checked = value; }
    }

    internal static class ASE
    {
        internal static bool A(EncryptLicenseTypeHandler handler) { return handler.IsOwnerLicense(); }
    }

    internal static class ATE
    {
        internal static void A(Panel panel, AutoSizeMode mode) { panel.AutoSizeMode = mode; }
    }

    internal static class AWE
    {
        internal static void A(CheckBox checkBox, EventHandler handler) { checkBox.CheckedChanged += handler; }
    }

    internal static class AWF
    {
        internal static Exception A(string message) { return new Exception(message); }
    }

    internal static class BDG
    {
        internal static void A(ref Guid guid, byte[] bytes) { guid = new Guid(bytes); }
    }

    internal static class BFG
    {
        internal static void A(ProgressBar progressBar, int maximum) { progressBar.Maximum = maximum; }
    }

    internal static class BHF
    {
        internal static string A() { return SettingsStrings.winSmsOptions; }
    }

    internal static class BIF
    {
        internal static string A() { return SubscriptionFormatting.btnCancel; }
    }

    internal static class BPE
    {
        internal static void A(Form form, bool topMost) { form.TopMost = topMost; }
    }

    internal static class BQE
    {
        internal static void A(ContainerControl control, AutoScaleMode mode) { control.AutoScaleMode = mode; }
    }

    internal static class BQF
    {
        internal static void B(ThisAddIn addIn) { addIn.HideAddIn(); }
    }

    internal static class BRE
    {
        internal static int A(LoggingLevel loggingLevel) { return loggingLevel.Level; }
    }

    internal static class BTE
    {
        internal static int A(TableLayoutRowStyleCollection styles, RowStyle style) { return styles.Add(style); }
    }

    internal static class BWE
    {
        internal static TextBox A() { return new TextBox(); }
    }

    internal static class BWF
    {
        internal static void A(Hashtable table, object key, object value) { table[key] = value; }
    }

    internal static class CDF
    {
        internal static int A(string text) { return int.Parse(text); }
    }

    internal static class CDG
    {
        internal static void A(byte[] bytes) { Array.Reverse(bytes); }
    }

    internal static class CFG
    {
        internal static void A(ProgressBar progressBar, int minimum) { progressBar.Minimum = minimum; }
    }

    internal static class CHF
    {
        internal static string A() { return SettingsStrings.btnSmsLicense; }
    }

    internal static class CIF
    {
        internal static string A() { return SubscriptionFormatting.btnSubmit; }
    }

    internal static class CPE
    {
        internal static string A() { return TrialHasExpired.btnSubmit; }
    }

    internal static class CQE
    {
        internal static void A(ContainerControl control, SizeF dimensions) { control.AutoScaleDimensions = dimensions; }
    }

    internal static class CRE
    {
        internal static string A() { return SettingsStrings.grpLicensedAccounts; }
    }

    internal static class CSE
    {
        internal static string A(Assembly assembly) { return assembly.Location; }
    }

    internal static class CTE
    {
        internal static RowStyle A(SizeType sizeType, float height) { return new RowStyle(sizeType, height); }
    }

    internal static class CVF
    {
        internal static string A(ref char character) { return character.ToString(); }
    }

    internal static class CWF
    {
        internal static Exception A(string message) { return new InvalidOperationException(message); }
    }

    internal static class CYE
    {
        internal static void A(Control control, EventHandler handler) { control.MouseLeave += handler; }
    }

    internal static class DCG
    {
        internal static void A(ref DateTime date, int year, int month, int day) { date = new DateTime(year, month, day); }
    }

    internal static class DGF
    {
        internal static bool A(QuickStartPresenter presenter) { return presenter.ShowQuickStartAtStartup(); }
    }

    internal static class DGG
    {
        internal static XmlWriter A(Stream stream, Encoding encoding) { return new XmlTextWriter(stream, encoding); }
    }

    internal static class DHF
    {
        internal static string A() { return SettingsStrings.btnChangeSmsTexts; }
    }

    internal static class DIF
    {
        internal static string A() { return SubscriptionFormatting.lbSmsTextEn; }
    }

    internal static class DPE
    {
        internal static void A(Form form) { form.Close(); }
    }

    internal static class DQE
    {
        internal static void A(Form form, Button button) { form.AcceptButton = button; }
    }

    internal static class DRE
    {
        internal static string A() { return LicenseWasSupplied.cbActivation; }
    }

    internal static class DSE
    {
        internal static Assembly A() { return Assembly.GetExecutingAssembly(); }
    }

    internal static class DTE
    {
        internal static TableLayoutRowStyleCollection A(TableLayoutPanel panel) { return panel.RowStyles; }
    }

    internal static class DTF
    {
        internal static SmtpAddress A(string address) { return address; }
    }

    internal static class DYE
    {
        internal static void A(Control control, EventHandler handler) { control.MouseEnter += handler; }
    }

    internal static class EDG
    {
        internal static int A(string strA, int indexA, string strB, int indexB, int length) { return string.CompareOrdinal(strA, indexA, strB, indexB, length); }
    }

    internal static class EFG
    {
        internal static ProgressBar A() { return new ProgressBar(); }
    }

    internal static class EGF
    {
        internal static Image A() { return Encrypt_Winforms_Shared.Properties.Resources.IntroSchnellstartEn; }
    }

    internal static class EGG
    {
        internal static Encoding A(bool encoderShouldEmitUTF8Identifier) { return new UTF8Encoding(encoderShouldEmitUTF8Identifier); }
    }

    internal static class EHF
    {
        internal static string A() { return SettingsStrings.btnBuySms; }
    }

    internal static class EIF
    {
        internal static string A() { return SubscriptionFormatting.lbSmsTextDe; }
    }

    internal static class EPE
    {
        internal static Process A(string fileName) { return Process.Start(fileName); }
    }

    internal static class EQE
    {
        internal static void A(Control control, int tabIndex) { control.TabIndex = tabIndex; }
    }

    internal static class ERE
    {
        internal static string A() { return SettingsStrings.grpBoxInfo; }
    }

    internal static class ERF
    {
        internal static bool A(string path) { return Directory.Exists(path); }
    }

    internal static class ETE
    {
        internal static RowStyle A() { return new RowStyle(); }
    }

    internal static class EXF
    {
        internal static bool A(string text, string value) { return text.EndsWith(value); }
    }

    internal static class EYE
    {
        internal static void A(Control control, MouseEventHandler handler) { control.MouseDown += handler; }
    }

    internal static class FEG
    {
        internal static void A(Control control, AnchorStyles anchor) { control.Anchor = anchor; }
    }

    internal static class FFG
    {
        internal static int A(Hashtable table) { return table.Count; }
    }

    internal static class FGF
    {
        internal static Image A() { return Encrypt_Winforms_Shared.Properties.Resources.IntroSchnellstartDe; }
    }

    internal static class FGG
    {
        internal static void A(IDictionary dictionary, object key, object value) { dictionary[key] = value; }
    }

    internal static class FHF
    {
        internal static string A() { return SettingsStrings.settingsTabOptionsText; }
    }

    internal static class FIF
    {
        internal static string A() { return SubscriptionFormatting.lbFormatName; }
    }

    internal static class FMF
    {
        internal static int A(ThisAddIn addIn) { return addIn.CurrentLanguage; }
    }

    internal static class FPE
    {
        internal static string A(object value) { return value.ToString(); }
    }

    internal static class FQE
    {
        internal static void A(Control control, Size size) { control.Size = size; }

        internal static void B(Control control, Size size) { control.Size = size; }
    }

    internal static class FRE
    {
        internal static string A(object a, object b) { return string.Concat(a, b); }
    }

    internal static class FTE
    {
        internal static void A(TableLayoutPanel panel, int rowCount) { panel.RowCount = rowCount; }
    }

    internal static class GFF
    {
        internal static void A(ComboBox comboBox, int index) { comboBox.SelectedIndex = index; }
    }

    internal static class GFG
    {
        internal static Assembly A() { return Assembly.GetEntryAssembly(); }
    }

    internal static class GGF
    {
        internal static bool A(string a, string b) { return a == b; }
    }

    internal static class GGG
    {
        internal static Guid A() { return Guid.NewGuid(); }
    }

    internal static class GHF
    {
        internal static string A() { return SettingsStrings.OutlookControlEncryptChkEnableSendPasswordPerSms; }
    }

    internal static class GIF
    {
        internal static string A() { return SubscriptionFormatting.lbUseCustomSmsTexts; }
    }

    internal static class GPF
    {
        internal static Stream A(Assembly assembly, string name) { return assembly.GetManifestResourceStream(name); }
    }

    internal static class GQE
    {
        internal static void A(Control control, Point location) { control.Location = location; }
    }

    internal static class GRE
    {
        internal static string A(List<string> items) { return items.Implode(); }
    }

    internal static class GRF
    {
        internal static void A(ActiveExplorers activeExplorers, bool visible) { activeExplorers.SetVisibility(visible); }
    }

    internal static class GTE
    {
        internal static void A(TableLayoutControlCollection controls, Control control, int column, int row) { controls.Add(control, column, row); }
    }

    internal static class GVF
    {
        internal static void A(RNGCryptoServiceProvider random, byte[] data) { random.GetBytes(data); }
    }

    internal static class GWF
    {
        internal static bool A(DateTime first, DateTime second) { return first == second; }
    }

    internal static class HBF
    {
        internal static SmsConfiguration A(ConfigurationClassOutlook configuration) { return configuration.Sms; }
    }

    internal static class HFG
    {
        internal static int A(ref Rectangle rectangle) { return rectangle.Height; }
    }

    internal static class HGF
    {
        internal static string A() { return Encrypt_Winforms_Shared.Properties.Resources.QuickstartEinfuehrung; }
    }

    internal static class HGG
    {
        internal static DateTime A() { return DateTime.Now; }
    }

    internal static class HHF
    {
        internal static Color A() { return Color.Red; }
    }

    internal static class HIF
    {
        internal static string A() { return SubscriptionFormatting.Text; }
    }

    internal static class HQE
    {
        internal static void A(Control control, Font font) { control.Font = font; }
    }

    internal static class HRE
    {
        internal static List<string> A(ILicenseRepository licenseRepository) { return licenseRepository.GetLicensedSmtpAddresses(); }
    }

    internal static class HSE
    {
        internal static Version A(AssemblyName name) { return name.Version; }
    }

    internal static class HTE
    {
        internal static TableLayoutControlCollection A(TableLayoutPanel panel) { return panel.Controls; }
    }

    internal static class HUE
    {
        internal static ConfigurationClassOutlook A(IConfigurationHandler handler) { return handler.GetConfigurationClass(); }
    }

    internal static class IBF
    {
        internal static LicenseRepository A(DbContext context) { return new LicenseRepository(context); }
    }

    internal static class IEF
    {
        internal static OutlookExplorer A(OutlookApplication application) { return application.ActiveExplorer(); }
    }

    internal static class IFG
    {
        internal static int A(ref Rectangle rectangle) { return rectangle.Width; }
    }

    internal static class IGF
    {
        internal static string A() { return Encrypt_Winforms_Shared.Properties.Resources.QuickStartBtnSchließen; }
    }

    internal static class IGG
    {
        internal static XmlReader A(Stream stream) { return XmlReader.Create(stream); }
    }

    internal static class IHF
    {
        internal static string A() { return SettingsStrings.lbSmsKontoDeactivated; }
    }

    internal static class IIF
    {
        internal static int A(ComboBox.ObjectCollection items, object item) { return items.Add(item); }
    }

    internal static class IQE
    {
        internal static Font A(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet) { return new Font(familyName, emSize, style, unit, gdiCharSet); }
    }

    internal static class IRE
    {
        internal static string A() { return Environment.NewLine; }
    }

    internal static class ISE
    {
        internal static AssemblyName A(Assembly assembly) { return assembly.GetName(); }
    }

    internal static class ITE
    {
        internal static int A(TableLayoutColumnStyleCollection styles, ColumnStyle style) { return styles.Add(style); }
    }

    internal static class ITF
    {
        internal static void A(LicenseRepository licenseRepository, List<string> smtpAddresses) { licenseRepository.AssignSmtpAddresses(smtpAddresses); }
    }

    internal static class IUE
    {
        internal static IConfigurationHandler A() { return ConfigurationManager.Instance; }
    }

    internal static class IVE
    {
        internal static DialogResult A(Form form) { return form.ShowDialog(); }

        internal static DialogResult B(Form form) { return form.ShowDialog(); }
    }

    internal static class IVF
    {
        internal static void A(Array source, Array destination, int index) { source.CopyTo(destination, index); }
    }

    internal static class JAG
    {
        internal static void A(string message) { Trace.WriteLine(message); }
    }

    internal static class JBF
    {
        internal static Configuration A(DbContext context) { return ConfigHelper.GetConfiguration(context); }
    }

    internal static class JDG
    {
        internal static bool A(Stream stream) { return stream.CanRead; }
    }

    internal static class JEF
    {
        internal static bool A(string value) { return string.IsNullOrEmpty(value); }
    }

    internal static class JFG
    {
        internal static Rectangle A(Screen screen) { return screen.Bounds; }
    }

    internal static class JGF
    {
        internal static string A() { return Encrypt_Winforms_Shared.Properties.Resources.QuickStartNichtMehrAnzeigen; }
    }

    internal static class JGG
    {
        internal static string A(ref long value) { return value.ToString(); }
    }

    internal static class JHF
    {
        internal static string A() { return SettingsStrings.lbSmsKontoActivated; }
    }

    internal static class JIF
    {
        internal static string A() { return SubscriptionFormatting.ddlFormatNameFull; }
    }

    internal static class JLE
    {
        internal static PlatformID A() { return Environment.OSVersion.Platform; }
    }

    internal static class JPE
    {
        internal static void A(IDisposable disposable) { disposable.Dispose(); }
    }

    internal static class JQE
    {
        internal static void A(Control control, EventHandler handler) { control.Click += handler; }
    }

    internal static class JRE
    {
        internal static string A(string a, string b, string c, string d) { return string.Concat(a, b, c, d); }
    }

    internal static class JTE
    {
        internal static ColumnStyle A(SizeType sizeType, float width) { return new ColumnStyle(sizeType, width); }
    }

    internal static class JUE
    {
        internal static DbContext A() { return Database.NewContext(); }
    }

    internal static class KCF
    {
        internal static string B(LizenzierePostfach window) { return window.SmtpAddress; }
    }

    internal static class KDG
    {
        internal static bool A(Stream stream) { return stream.CanSeek; }
    }

    internal static class KFG
    {
        internal static Screen A() { return Screen.PrimaryScreen; }
    }

    internal static class KGF
    {
        internal static string A() { return Encrypt_Winforms_Shared.Properties.Resources.QuickStartText; }
    }

    internal static class KGG
    {
        internal static FileStream A(string path) { return File.OpenRead(path); }
    }

    internal static class KHF
    {
        internal static string A(SmsConfiguration sms) { return sms.SmsAccountId; }
    }

    internal static class KIF
    {
        internal static ComboBox.ObjectCollection A(ComboBox comboBox) { return comboBox.Items; }
    }

    internal static class KKF
    {
        internal static bool A(IEnumerator enumerator) { return enumerator.MoveNext(); }
    }

    internal static class KPE
    {
        internal static void A(Control control) { control.PerformLayout(); }

        internal static void B(Control control) { control.PerformLayout(); }
    }

    internal static class KQE
    {
        internal static void A(ButtonBase button, bool value) { button.UseVisualStyleBackColor = value; }
    }

    internal static class KRE
    {
        internal static string A(string format, object arg0, object arg1) { return string.Format(format, arg0, arg1); }
    }

    internal static class KRF
    {
        internal static bool A(OutlookExplorer explorer) { return explorer != null; }
    }

    internal static class KTE
    {
        internal static TableLayoutColumnStyleCollection A(TableLayoutPanel panel) { return panel.ColumnStyles; }
    }

    internal static class KVF
    {
        internal static void A(Array array, int index, int length) { Array.Clear(array, index, length); }
    }

    internal static class KWF
    {
        internal static string A(byte[] data) { return Convert.ToBase64String(data); }
    }

    internal static class KYF
    {
        internal static void A(Stream stream, byte[] buffer, int offset, int count) { stream.Write(buffer, offset, count); }
    }

    internal static class LBG
    {
        internal static int A(string strA, string strB, bool ignoreCase) { return string.Compare(strA, strB, ignoreCase); }
    }

    internal static class LCG
    {
        internal static int A(ArrayList list) { return list.Count; }
    }

    internal static class LDG
    {
        internal static bool A(Stream stream) { return stream.CanWrite; }
    }

    internal static class LFG
    {
        internal static string A() { return Dns.GetHostName(); }
    }

    internal static class LGF
    {
        internal static string A() { return Encrypt_Winforms_Shared.Properties.Resources.QuickStartWillkommen; }
    }

    internal static class LGG
    {
        internal static string[] A(string path, string searchPattern) { return Directory.GetFiles(path, searchPattern); }
    }

    internal static class LHF
    {
        internal static string A(SmsAccountRepository repository) { return repository.GetSmsAccountId(); }
    }

    internal static class LIF
    {
        internal static string A() { return SubscriptionFormatting.ddlFormatNameAnonym; }
    }

    internal static class LPE
    {
        internal static void A(Control control, bool performLayout) { control.ResumeLayout(performLayout); }

        internal static void B(Control control, bool performLayout) { control.ResumeLayout(performLayout); }
    }

    internal static class LRE
    {
        internal static string A() { return LicenseWasSupplied.UsedOfMax; }
    }

    internal static class LTE
    {
        internal static void A(TableLayoutPanel panel, int columnCount) { panel.ColumnCount = columnCount; }
    }

    internal static class LWF
    {
        internal static byte[] A(string text) { return Convert.FromBase64String(text); }
    }

    internal static class LXE
    {
        internal static string A() { return SettingsStrings.ResetOptionsTitle; }
    }

    internal static class MBG
    {
        internal static int A(StringBuilder builder) { return builder.Capacity; }
    }

    internal static class MCG
    {
        internal static object A(ArrayList list, int index) { return list[index]; }
    }

    internal static class MDG
    {
        internal static void A(Stream stream) { stream.Flush(); }
    }

    internal static class MFG
    {
        internal static string A(string text) { return text.ToUpper(); }
    }

    internal static class MGF
    {
        internal static string A(string value) { return value.ToLower(); }
    }

    internal static class MHF
    {
        internal static SmsAccountRepository A(DbContext context) { return context.SmsAccounts; }
    }

    internal static class MIF
    {
        internal static string A() { return SubscriptionFormatting.ddlFormatNameNone; }
    }

    internal static class MPE
    {
        internal static void A(ISupportInitialize component) { component.EndInit(); }
    }

    internal static class MQE
    {
        internal static void A(Control control, Padding margin) { control.Margin = margin; }
    }

    internal static class MRE
    {
        internal static string A() { return SettingsStrings.lbLicensedFor; }
    }

    internal static class MTE
    {
        internal static GroupBox A() { return new GroupBox(); }
    }

    internal static class MWF
    {
        internal static byte[] A(Encoding encoding, string text) { return encoding.GetBytes(text); }
    }

    internal static class MXE
    {
        internal static string A() { return SettingsStrings.ResetOptionsText; }
    }

    internal static class NBG
    {
        internal static StringBuilder A(int capacity) { return new StringBuilder(capacity); }
    }

    internal static class NDG
    {
        internal static long A(Stream stream) { return stream.Length; }
    }

    internal static class NFG
    {
        internal static string A() { return Environment.MachineName; }
    }

    internal static class NGF
    {
        internal static CultureInfo A(int culture) { return new CultureInfo(culture); }
    }

    internal static class NHF
    {
        internal static bool A(SmsConfiguration sms) { return sms.SmsIsDefault; }
    }

    internal static class NHG
    {
        internal static int A(DebuggerDetection.EnumWindowsFunction function, DebuggerDetection.EnumWindowsProc callback, IntPtr lParam) { return function(callback, lParam); }
    }

    internal static class NIF
    {
        internal static void A(ComboBox.ObjectCollection items) { items.Clear(); }
    }

    internal static class NPE
    {
        internal static void A(Form form, FormStartPosition position) { form.StartPosition = position; }
    }

    internal static class NQE
    {
        internal static void A(Button button, DialogResult result) { button.DialogResult = result; }
    }

    internal static class NRE
    {
        internal static string A(string a, string b) { return string.Concat(a, b); }
    }

    internal static class NSF
    {
        internal static ResourceManager A(string baseName, Assembly assembly) { return new ResourceManager(baseName, assembly); }
    }

    internal static class NTE
    {
        internal static Panel A() { return new Panel(); }
    }

    internal static class NWF
    {
        internal static Encoding A() { return Encoding.UTF8; }
    }

    internal static class NXE
    {
        internal static Image A() { return SettingsStrings.helpHover; }
    }

    internal static class NYF
    {
        internal static Encoding A() { return Encoding.ASCII; }
    }

    internal static class OAG
    {
        internal static Exception A(string message, Exception innerException) { return new Exception(message, innerException); }
    }

    internal static class ODG
    {
        internal static void A(Stream stream, long position) { stream.Position = position; }
    }

    internal static class OFG
    {
        internal static void A(XmlWriter writer) { writer.Close(); }
    }

    internal static class OGF
    {
        internal static int A(ThisAddIn addIn) { return addIn.CurrentLanguage; }
    }

    internal static class OHF
    {
        internal static bool A(SmsConfiguration sms) { return sms.SmsEnabled; }
    }

    internal static class OHG
    {
        internal static int A(DebuggerDetection.CheckRemoteDebuggerPresentFunction function, IntPtr process, ref int debuggerPresent) { return function(process, ref debuggerPresent); }
    }

    internal static class OIF
    {
        internal static void A(SmsConfiguration sms, string text) { sms.SmsTextEnglish = text; }
    }

    internal static class OPE
    {
        internal static void A(Control control, string name) { control.Name = name; }

        internal static void B(Control control, string name) { control.Name = name; }
    }

    internal static class OQE
    {
        internal static void A(PictureBox pictureBox, bool tabStop) { pictureBox.TabStop = tabStop; }
    }

    internal static class ORE
    {
        internal static string A() { return SettingsStrings.demoversion; }
    }

    internal static class OSE
    {
        internal static bool A(CheckBox checkBox) { return checkBox.Checked; }
    }

    internal static class OSF
    {
        internal static Assembly A(Type type) { return type.Assembly; }
    }

    internal static class OTE
    {
        internal static CheckBox A() { return new CheckBox(); }
    }

    internal static class OTF
    {
        internal static LicenseHandler A(BackgroundWorker backgroundWorker, LicenseWebserviceAccessor accessor, LicenseRepository licenseRepository, Configuration configuration) { return new LicenseHandler(backgroundWorker, accessor, licenseRepository, configuration); }
    }

    internal static class OXE
    {
        internal static Image A() { return SettingsStrings.helpNormal; }
    }

    internal static class PDG
    {
        internal static int A(Stream stream, byte[] buffer, int offset, int count) { return stream.Read(buffer, offset, count); }
    }

    internal static class PFG
    {
        internal static void A(XmlWriter writer) { writer.Flush(); }
    }

    internal static class PGF
    {
        internal static string A() { return Encrypt_Winforms_Shared.Properties.Resources.noPdfReaderFoundHeader; }
    }

    internal static class PHF
    {
        internal static void A(IConfigurationHandler handler, string fileName, bool append) { handler.SaveConfigurationClass(fileName, append); }
    }

    internal static class PHG
    {
        internal static int A(DebuggerDetection.IsDebuggerPresentFunction function) { return function(); }
    }

    internal static class PIF
    {
        internal static void A(SmsConfiguration sms, string text) { sms.SmsTextGerman = text; }
    }

    internal static class POE
    {
        internal static void A(Control control, string text) { control.Text = text; }
    }

    internal static class PPE
    {
        internal static void A(Form form, bool minimizeBox) { form.MinimizeBox = minimizeBox; }
    }

    internal static class PQE
    {
        internal static void A(PictureBox pictureBox, int tabIndex) { pictureBox.TabIndex = tabIndex; }
    }

    internal static class PRE
    {
        internal static bool A(EncryptLicense license, LicenseVersionType licenseVersionType) { return license.IsLicenseType(licenseVersionType); }
    }

    internal static class PSF
    {
        internal static object A(ResourceManager resourceManager, string name, CultureInfo culture) { return resourceManager.GetObject(name, culture); }
    }

    internal static class PTE
    {
        internal static TableLayoutPanel A() { return new TableLayoutPanel(); }
    }

    internal static class PTF
    {
        internal static LicenseWebserviceAccessor A(DbContext context, EncryptLicense license, int language) { return new LicenseWebserviceAccessor(context, license, language); }
    }

    internal static class PUF
    {
        internal static string A() { return Encrypt_Winforms_Shared.Properties.Resources.AccountNotLicensed; }
    }

    internal static class PXE
    {
        internal static Image A() { return SettingsStrings.helpClick; }
    }

    internal static class PXF
    {
        internal static int A(Version version) { return version.Minor; }
    }

    internal static class QAG
    {
        internal static Hashtable A() { return new Hashtable(); }
    }

    internal static class QBG
    {
        internal static bool A(IntPtr first, IntPtr second) { return first != second; }
    }

    internal static class QDF
    {
        internal static void A(Ribbon ribbon) { ribbon.UpdateRibbon(); }
    }

    internal static class QDG
    {
        internal static long A(Stream stream, long offset, SeekOrigin origin) { return stream.Seek(offset, origin); }
    }

    internal static class QFG
    {
        internal static void A(XmlWriter writer) { writer.WriteEndElement(); }
    }

    internal static class QGF
    {
        internal static string A() { return Encrypt_Winforms_Shared.Properties.Resources.noPdfReaderFoundText; }
    }

    internal static class QHF
    {
        internal static string A() { return ApplicationCaption.ConfigFileName(); }
    }

    internal static class QIF
    {
        internal static void A(SmsConfiguration sms, SmsTextFormatName format) { sms.SmsTextFormat = format; }
    }

    internal static class QOE
    {
        internal static string A() { return TrialHasExpired.commercialText; }
    }

    internal static class QPE
    {
        internal static void A(Form form, bool maximizeBox) { form.MaximizeBox = maximizeBox; }
    }

    internal static class QQE
    {
        internal static void A(PictureBox pictureBox, Image image) { pictureBox.Image = image; }
    }

    internal static class QRE
    {
        internal static bool A(EncryptLicense license) { return license.IsMulti(); }
    }

    internal static class QSF
    {
        internal static ResourceManager A() { return global::A.Resources.ResourceManager; }
    }

    internal static class QTE
    {
        internal static ToolTip A(IContainer container) { return new ToolTip(container); }
    }

    internal static class QTF
    {
        internal static DbContext A() { return new DbContext(); }
    }

    internal static class QWE
    {
        internal static string A() { return SettingsStrings.btnCancel; }
    }

    internal static class QXE
    {
        internal static Process A(string fileNameOrUrl) { return ProcessStarter.Start(fileNameOrUrl); }
    }

    internal static class QXF
    {
        internal static int A(Version version) { return version.Major; }
    }

    internal static class QZF
    {
        internal static byte[] A(MemoryStream stream) { return stream.ToArray(); }
    }

    internal static class RDF
    {
        internal static void A(Control control, Color color) { control.ForeColor = color; }
    }

    internal static class RDG
    {
        internal static void A(Stream stream, long length) { stream.SetLength(length); }
    }

    internal static class RFF
    {
        internal static void A(ComboBox comboBox, bool formattingEnabled) { comboBox.FormattingEnabled = formattingEnabled; }
    }

    internal static class RFG
    {
        internal static void A(XmlWriter writer, string localName, string value) { writer.WriteAttributeString(localName, value); }
    }

    internal static class RGF
    {
        internal static string A() { return Encrypt_Winforms_Shared.Properties.Resources.QuickstartHilfeWurdeNichtGefunden; }
    }

    internal static class RHF
    {
        internal static void A(SmsConfiguration sms, bool isDefault) { sms.SmsIsDefault = isDefault; }
    }

    internal static class RIF
    {
        internal static int A(ComboBox comboBox) { return comboBox.SelectedIndex; }
    }

    internal static class RMF
    {
        internal static List<string> A(LicenseRepository licenseRepository) { return licenseRepository.GetLicensedSmtpAddresses(); }
    }

    internal static class ROE
    {
        internal static string A() { return TrialHasExpired.btnPrivateBuy; }
    }

    internal static class RPE
    {
        internal static void A(Form form, Icon icon) { form.Icon = icon; }
    }

    internal static class RQE
    {
        internal static void A(Control control) { control.SuspendLayout(); }

        internal static void B(Control control) { control.SuspendLayout(); }
    }

    internal static class RRE
    {
        internal static string A(string[] values) { return string.Concat(values); }
    }

    internal static class RSF
    {
        internal static System.Configuration.SettingsBase A(System.Configuration.SettingsBase settingsBase)
        {
            return System.Configuration.SettingsBase.Synchronized(settingsBase);
        }
    }

    internal static class RTE
    {
        internal static IContainer A() { return new Container(); }
    }

    internal static class RWE
    {
        internal static string A() { return SettingsStrings.btnReset; }
    }

    internal static class RXE
    {
        internal static string A(string key) { return ResourceHelper.GetResourceValue(key); }
    }

    internal static class RXF
    {
        internal static string A(AssemblyName name) { return name.FullName; }
    }

    internal static class RYF
    {
        internal static void A(Array source, int sourceIndex, Array destination, int destinationIndex, int length) { Array.Copy(source, sourceIndex, destination, destinationIndex, length); }
    }

    internal static class SBG
    {
        internal static bool A() { return Debugger.IsAttached; }
    }

    internal static class SCG
    {
        internal static string A(string text) { return Regex.Escape(text); }
    }

    internal static class SDF
    {
        internal static Color A() { return Color.Green; }
    }

    internal static class SDG
    {
        internal static byte[] A(HashAlgorithm algorithm) { return algorithm.Hash; }
    }

    internal static class SFF
    {
        internal static void A(ComboBox comboBox, ComboBoxStyle style) { comboBox.DropDownStyle = style; }
    }

    internal static class SFG
    {
        internal static object A(ref DictionaryEntry entry) { return entry.Key; }
    }

    internal static class SGF
    {
        internal static void A(QuickStartPresenter presenter, bool doNotShowAgain) { presenter.SaveDoNotShowAgain(doNotShowAgain); }
    }

    internal static class SHF
    {
        internal static void A(SmsConfiguration sms, bool enabled) { sms.SmsEnabled = enabled; }
    }

    internal static class SIF
    {
        internal static void A(SmsConfiguration sms, bool useCustomTexts) { sms.UseCustomSmsTexts = useCustomTexts; }
    }

    internal static class SOE
    {
        internal static string A() { return TrialHasExpired.btnCommercialBuy; }
    }

    internal static class SPE
    {
        internal static object A(ComponentResourceManager resources, string name) { return resources.GetObject(name); }
    }

    internal static class SQE
    {
        internal static void A(ISupportInitialize component) { component.BeginInit(); }
    }

    internal static class SRE
    {
        internal static string A() { return SettingsStrings.Yes; }
    }

    internal static class SSE
    {
        internal static void A(Form form, EventHandler handler) { form.Load += handler; }
    }

    internal static class SSF
    {
        internal static IS_FOX_Encrypt.Properties.Settings A()
        {
            return new IS_FOX_Encrypt.Properties.Settings();
        }
    }

    internal static class STE
    {
        internal static void A(string message) { Logger.Error(message); }
    }

    internal static class SVE
    {
        internal static DialogResult A(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    internal static class SYF
    {
        internal static short A(byte[] value, int startIndex) { return BitConverter.ToInt16(value, startIndex); }
    }

    internal static class TBG
    {
        internal static ArrayList A() { return new ArrayList(); }
    }

    internal static class TDG
    {
        internal static byte[] A(HashAlgorithm algorithm, byte[] buffer, int offset, int count) { return algorithm.TransformFinalBlock(buffer, offset, count); }
    }

    internal static class TFG
    {
        internal static void A(XmlWriter writer, string localName) { writer.WriteStartElement(localName); }
    }

    internal static class TGF
    {
        internal static QuickStartPresenter A(IQuickStartView view, IConfiguration configuration) { return new QuickStartPresenter(view, configuration); }
    }

    internal static class THF
    {
        internal static Form A(SmsAccountRepository repository) { return new SmsAccountWindow(repository); }
    }

    internal static class TIF
    {
        internal static DialogResult A(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
    }

    internal static class TOE
    {
        internal static string A() { return TrialHasExpired.isfoxDecrypt; }
    }

    internal static class TPE
    {
        internal static void A(Form form, FormBorderStyle style) { form.FormBorderStyle = style; }
    }

    internal static class TQE
    {
        internal static Label A() { return new Label(); }
    }

    internal static class TRE
    {
        internal static string A() { return SettingsStrings.No; }
    }

    internal static class TSE
    {
        internal static void A(Form form, bool showInTaskbar) { form.ShowInTaskbar = showInTaskbar; }
    }

    internal static class TUF
    {
        internal static void A(LicenseRepository licenseRepository, string licenseVersion) { licenseRepository.SetLicenseVersion(licenseVersion); }
    }

    internal static class UBF
    {
        internal static string A(string path, string extension) { return Path.ChangeExtension(path, extension); }
    }

    internal static class UBG
    {
        internal static int A(ArrayList list, object value) { return list.Add(value); }
    }

    internal static class UDG
    {
        internal static int A(HashAlgorithm algorithm, byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) { return algorithm.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset); }
    }

    internal static class UFF
    {
        internal static ComboBox A() { return new ComboBox(); }
    }

    internal static class UFG
    {
        internal static object A(ref DictionaryEntry entry) { return entry.Value; }
    }

    internal static class UGF
    {
        internal static void A(QuickStartPresenter presenter, string language, string directory) { presenter.OpenQuickStartFile(language, directory); }
    }

    internal static class UHF
    {
        internal static Form A(ConfigurationClassOutlook configuration) { return new SmsTexts(configuration); }
    }

    internal static class UIF
    {
        internal static string A() { return SubscriptionFormatting.msgBoxSmsTextPreview; }
    }

    internal static class UMF
    {
        internal static Form A(Configuration configuration) { return new QuickStart(configuration); }
    }

    internal static class UOE
    {
        internal static string A() { return TrialHasExpired.demoExpiredHeader; }
    }

    internal static class UPE
    {
        internal static void A(Control.ControlCollection controls, Control control) { controls.Add(control); }
    }

    internal static class UQE
    {
        internal static Button A() { return new Button(); }
    }

    internal static class URE
    {
        internal static bool A(IConfiguration configuration) { return configuration.AutomaticActivation; }
    }

    internal static class USE
    {
        internal static void A(Form form, bool showIcon) { form.ShowIcon = showIcon; }
    }

    internal static class UUF
    {
        internal static void A(EncryptLicense license) { license.WriteToLog(); }
    }

    internal static class UXE
    {
        internal static void A(TextBox textBox, bool multiline) { textBox.Multiline = multiline; }
    }

    internal static class VBF
    {
        internal static string A(string path1, string path2) { return Path.Combine(path1, path2); }
    }

    internal static class VDG
    {
        internal static HashAlgorithm A() { return SHA1.Create(); }
    }

    internal static class VFG
    {
        internal static IDictionaryEnumerator A(IDictionary dictionary) { return dictionary.GetEnumerator(); }
    }

    internal static class VGF
    {
        internal static void A(PictureBox pictureBox, PictureBoxSizeMode mode) { pictureBox.SizeMode = mode; }
    }

    internal static class VHF
    {
        internal static void A(ErrorProvider errorProvider, ContainerControl control) { errorProvider.ContainerControl = control; }
    }

    internal static class VIF
    {
        internal static void A(TextBox textBox, int maxLength) { textBox.MaxLength = maxLength; }
    }

    internal static class VOE
    {
        internal static string A() { return TrialHasExpired.liteVersion; }
    }

    internal static class VPE
    {
        internal static Control.ControlCollection A(Control control) { return control.Controls; }

        internal static Control.ControlCollection B(Control control) { return control.Controls; }
    }

    internal static class VQE
    {
        internal static PictureBox A() { return new PictureBox(); }
    }

    internal static class VRE
    {
        internal static string A() { return LicenseWasSupplied.AutomaticActivation; }
    }

    internal static class VSE
    {
        internal static void A(Form form, Padding padding) { form.Padding = padding; }

        internal static void B(Control control, Padding padding) { control.Padding = padding; }
    }

    internal static class VXF
    {
        internal static Version A() { return Environment.Version; }
    }

    internal static class VYF
    {
        internal static string A(Encoding encoding, byte[] bytes, int index, int count) { return encoding.GetString(bytes, index, count); }
    }

    internal static class WBF
    {
        internal static string A(string name) { return Environment.ExpandEnvironmentVariables(name); }
    }

    internal static class WDG
    {
        internal static Exception A() { return new FormatException(); }
    }

    internal static class WGF
    {
        internal static void A(PictureBox pictureBox, Cursor cursor) { pictureBox.Cursor = cursor; }
    }

    internal static class WHF
    {
        internal static ErrorProvider A(IContainer container) { return new ErrorProvider(container); }
    }

    internal static class WIF
    {
        internal static void A(Process process) { process.WaitForExit(); }
    }

    internal static class WOE
    {
        internal static string A() { return TrialHasExpired.demoExpired; }
    }

    internal static class WPE
    {
        internal static void A(Form form, bool controlBox) { form.ControlBox = controlBox; }
    }

    internal static class WQE
    {
        internal static ComponentResourceManager A(Type type) { return new ComponentResourceManager(type); }
    }

    internal static class WRE
    {
        internal static EncryptLicenseTypeHandler A(ILicenseRepository licenseRepository) { return licenseRepository.GetEncryptLicenseTypeHandler(); }
    }

    internal static class WSE
    {
        internal static void A(Form form, Padding margin) { form.Margin = margin; }
    }

    internal static class WUE
    {
        internal static string A(TextBox textBox) { return textBox.Text; }
    }

    internal static class WZF
    {
        internal static MemoryStream A() { return new MemoryStream(); }
    }

    internal static class XBF
    {
        internal static string A(string path) { return Path.GetDirectoryName(path); }
    }

    internal static class XFG
    {
        internal static IFormatProvider A(CultureInfo culture) { return culture.NumberFormat; }
    }

    internal static class XGF
    {
        internal static Cursor A() { return Cursors.Hand; }
    }

    internal static class XHF
    {
        internal static string A(SmsConfiguration sms) { return sms.SmsTextEnglish; }
    }

    internal static class XIF
    {
        internal static Process A(string fileName, string arguments) { return Process.Start(fileName, arguments); }
    }

    internal static class XOE
    {
        internal static string A() { return TrialHasExpired.demoSplashHeader; }
    }

    internal static class XPE
    {
        internal static void A(Form form, Size clientSize) { form.ClientSize = clientSize; }
    }

    internal static class XQE
    {
        internal static Type A(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
    }

    internal static class XRE
    {
        internal static string A() { return SettingsStrings.LicenseType; }
    }

    internal static class XSE
    {
        internal static void A(GroupBox groupBox, bool tabStop) { groupBox.TabStop = tabStop; }
    }

    internal static class XUE
    {
        internal static void A(Control control, bool enabled) { control.Enabled = enabled; }
    }

    internal static class XUF
    {
        internal static RNGCryptoServiceProvider A() { return new RNGCryptoServiceProvider(); }
    }

    internal static class XVF
    {
        internal static StringBuilder A() { return new StringBuilder(); }
    }

    internal static class YBG
    {
        internal static object A(IEnumerator enumerator) { return enumerator.Current; }
    }

    internal static class YFG
    {
        internal static CultureInfo A() { return CultureInfo.InvariantCulture; }
    }

    internal static class YGF
    {
        internal static void A(PictureBox pictureBox, BorderStyle style) { pictureBox.BorderStyle = style; }
    }

    internal static class YHF
    {
        internal static string A(SmsConfiguration sms) { return sms.SmsTextGerman; }
    }

    internal static class YIF
    {
        internal static string A() { return SettingsStrings.UpdaterNotFoundTitle; }
    }

    internal static class YOE
    {
        internal static string A(string format, object arg0) { return string.Format(format, arg0); }
    }

    internal static class YPE
    {
        internal static void A(Form form, Button button) { form.CancelButton = button; }
    }

    internal static class YQE
    {
        internal static string A() { return SettingsStrings.btnSubmit; }
    }

    internal static class YRE
    {
        internal static bool A(EncryptLicenseTypeHandler handler) { return handler.IsVolumeLicense(); }
    }

    internal static class YSE
    {
        internal static void A(Control control, DockStyle dock) { control.Dock = dock; }
    }

    internal static class ZBF
    {
        internal static bool A(string path) { return File.Exists(path); }
    }

    internal static class ZBG
    {
        internal static IEnumerator A(ArrayList list) { return list.GetEnumerator(); }
    }

    internal static class ZCG
    {
        internal static string A(ref int value) { return value.ToString(); }
    }

    internal static class ZGF
    {
        internal static void A(PictureBox pictureBox, ImageLayout layout) { pictureBox.BackgroundImageLayout = layout; }
    }

    internal static class ZHF
    {
        internal static SmsTextFormatName A(SmsConfiguration sms) { return sms.SmsTextFormat; }
    }

    internal static class ZIF
    {
        internal static string A() { return SettingsStrings.UpdaterNotFound; }
    }

    internal static class ZJF
    {
        internal static string A(string str0, string str1, string str2) { return string.Concat(str0, str1, str2); }
    }

    internal static class ZOE
    {
        internal static string A() { return TrialHasExpired.demoSplash; }
    }

    internal static class ZPE
    {
        internal static void A(Form form, AutoSizeMode mode) { form.AutoSizeMode = mode; }
    }

    internal static class ZQE
    {
        internal static string A() { return SettingsStrings.chkActivateAdvancedLogging; }
    }

    internal static class ZRE
    {
        internal static bool A(EncryptLicenseTypeHandler handler) { return handler.IsPrivateLicense(); }
    }

    internal static class ZSE
    {
        internal static void A(GroupBox groupBox, AutoSizeMode mode) { groupBox.AutoSizeMode = mode; }
    }

    internal static class ZXE
    {
        internal static void A(Label label, ContentAlignment alignment) { label.TextAlign = alignment; }
    }

    internal static class ZYF
    {
        internal static long A(Stream stream) { return stream.Position; }
    }

    internal static class ZZF
    {
        internal static string A(string text, string oldValue, string newValue) { return text.Replace(oldValue, newValue); }
    }
}
