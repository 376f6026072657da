// Reference proxies of the settings area (SmsSettings, SmsTexts, QuickStart, Updater, A.Resources):
// each stands for the one real member named in its body.
namespace A
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic;
    using ElreBex.Encrypt.Logic.GUI;
    using ElreBex.Encrypt.Logic.Presenter;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.PolicyManager.Logic.Configuration;
    using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
    using ElreBex.PolicyManager.Logic.GlobalShared.Constants.Enums;
    using Encrypt_Winforms_Shared.Properties;
    using IS_FOX_Encrypt;
    using IS_FOX_Encrypt.Properties;

    internal static class ACF
    {
        internal static string A(CultureInfo culture) { return culture.TwoLetterISOLanguageName; }
    }

    internal static class AHF
    {
        internal static string A() { return SettingsStrings.lbSmsAccount; }
    }

    internal static class AIF
    {
        internal static bool A(SmsConfiguration sms) { return sms.UseCustomSmsTexts; }
    }

    internal static class AQE
    {
        internal static void A(Control control, bool autoSize) { control.AutoSize = autoSize; }
    }

    internal static class ARE
    {
        internal static void A(CheckBox checkBox, bool value) { checkBox.Checked = value; }
    }

    internal static class AWE
    {
        internal static void A(CheckBox checkBox, EventHandler handler) { checkBox.CheckedChanged += handler; }
    }

    internal static class BHF
    {
        internal static string A() { return SettingsStrings.winSmsOptions; }
    }

    internal static class BIF
    {
        internal static string A() { return SubscriptionFormatting.btnCancel; }
    }

    internal static class BQE
    {
        internal static void A(ContainerControl control, AutoScaleMode mode) { control.AutoScaleMode = mode; }
    }

    internal static class BWE
    {
        internal static TextBox A() { return new TextBox(); }
    }

    internal static class CHF
    {
        internal static string A() { return SettingsStrings.btnSmsLicense; }
    }

    internal static class CIF
    {
        internal static string A() { return SubscriptionFormatting.btnSubmit; }
    }

    internal static class CQE
    {
        internal static void A(ContainerControl control, SizeF dimensions) { control.AutoScaleDimensions = dimensions; }
    }

    internal static class CSE
    {
        internal static string A(Assembly assembly) { return assembly.Location; }
    }

    internal static class CYE
    {
        internal static void A(Control control, EventHandler handler) { control.MouseLeave += handler; }
    }

    internal static class DGF
    {
        internal static bool A(QuickStartPresenter presenter) { return presenter.ShowQuickStartAtStartup(); }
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

    internal static class DSE
    {
        internal static Assembly A() { return Assembly.GetExecutingAssembly(); }
    }

    internal static class DYE
    {
        internal static void A(Control control, EventHandler handler) { control.MouseEnter += handler; }
    }

    internal static class EGF
    {
        internal static Image A() { return ResourceResourcesResourceMan.IntroSchnellstartEn; }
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

    internal static class EYE
    {
        internal static void A(Control control, MouseEventHandler handler) { control.MouseDown += handler; }
    }

    internal static class FGF
    {
        internal static Image A() { return ResourceResourcesResourceMan.IntroSchnellstartDe; }
    }

    internal static class FHF
    {
        internal static string A() { return SettingsStrings.settingsTabOptionsText; }
    }

    internal static class FIF
    {
        internal static string A() { return SubscriptionFormatting.lbFormatName; }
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

    internal static class GFF
    {
        internal static void A(ComboBox comboBox, int index) { comboBox.SelectedIndex = index; }
    }

    internal static class GGF
    {
        internal static bool A(string a, string b) { return a == b; }
    }

    internal static class GHF
    {
        internal static string A() { return SettingsStrings.OutlookControlEncryptChkEnableSendPasswordPerSms; }
    }

    internal static class GIF
    {
        internal static string A() { return SubscriptionFormatting.lbUseCustomSmsTexts; }
    }

    internal static class GQE
    {
        internal static void A(Control control, Point location) { control.Location = location; }
    }

    internal static class HBF
    {
        internal static SmsConfiguration A(ConfigurationClassOutlook configuration) { return configuration.Sms; }
    }

    internal static class HGF
    {
        internal static string A() { return ResourceResourcesResourceMan.QuickstartEinfuehrung; }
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

    internal static class HUE
    {
        internal static ConfigurationClassOutlook A(IConfigurationHandler handler) { return handler.GetConfigurationClass(); }
    }

    internal static class IGF
    {
        internal static string A() { return ResourceResourcesResourceMan.QuickStartBtnSchließen; }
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

    internal static class IUE
    {
        internal static IConfigurationHandler A() { return ConfigurationManager.Instance; }
    }

    internal static class IVE
    {
        internal static DialogResult A(Form form) { return form.ShowDialog(); }

        internal static DialogResult B(Form form) { return form.ShowDialog(); }
    }

    internal static class JEF
    {
        internal static bool A(string value) { return string.IsNullOrEmpty(value); }
    }

    internal static class JGF
    {
        internal static string A() { return ResourceResourcesResourceMan.QuickStartNichtMehrAnzeigen; }
    }

    internal static class JHF
    {
        internal static string A() { return SettingsStrings.lbSmsKontoActivated; }
    }

    internal static class JIF
    {
        internal static string A() { return SubscriptionFormatting.ddlFormatNameFull; }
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

    internal static class JUE
    {
        internal static DbContext A() { return Database.NewContext(); }
    }

    internal static class KGF
    {
        internal static string A() { return ResourceResourcesResourceMan.QuickStartText; }
    }

    internal static class KHF
    {
        internal static string A(SmsConfiguration sms) { return sms.SmsAccountId; }
    }

    internal static class KIF
    {
        internal static ComboBox.ObjectCollection A(ComboBox comboBox) { return comboBox.Items; }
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

    internal static class LGF
    {
        internal static string A() { return ResourceResourcesResourceMan.QuickStartWillkommen; }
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

    internal static class LXE
    {
        internal static string A() { return SettingsStrings.ResetOptionsTitle; }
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

    internal static class MXE
    {
        internal static string A() { return SettingsStrings.ResetOptionsText; }
    }

    internal static class NGF
    {
        internal static CultureInfo A(int culture) { return new CultureInfo(culture); }
    }

    internal static class NHF
    {
        internal static bool A(SmsConfiguration sms) { return sms.SmsIsDefault; }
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

    internal static class NXE
    {
        internal static Image A() { return SettingsStrings.helpHover; }
    }

    internal static class OGF
    {
        internal static int A(ThisAddIn addIn) { return addIn.CurrentLanguage; }
    }

    internal static class OHF
    {
        internal static bool A(SmsConfiguration sms) { return sms.SmsEnabled; }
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

    internal static class OXE
    {
        internal static Image A() { return SettingsStrings.helpNormal; }
    }

    internal static class PGF
    {
        internal static string A() { return ResourceResourcesResourceMan.noPdfReaderFoundHeader; }
    }

    internal static class PHF
    {
        internal static void A(IConfigurationHandler handler, string fileName, bool append) { handler.SaveConfigurationClass(fileName, append); }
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

    internal static class PSF
    {
        internal static object A(ResourceManager resourceManager, string name, CultureInfo culture) { return resourceManager.GetObject(name, culture); }
    }

    internal static class PXE
    {
        internal static Image A() { return SettingsStrings.helpClick; }
    }

    internal static class QGF
    {
        internal static string A() { return ResourceResourcesResourceMan.noPdfReaderFoundText; }
    }

    internal static class QHF
    {
        internal static string A() { return ApplicationCaption.ConfigFileName(); }
    }

    internal static class QIF
    {
        internal static void A(SmsConfiguration sms, SmsTextFormatName format) { sms.SmsTextFormat = format; }
    }

    internal static class QPE
    {
        internal static void A(Form form, bool maximizeBox) { form.MaximizeBox = maximizeBox; }
    }

    internal static class QQE
    {
        internal static void A(PictureBox pictureBox, Image image) { pictureBox.Image = image; }
    }

    internal static class QSF
    {
        internal static ResourceManager A() { return global::A.Resources.ResourceManager; }
    }

    internal static class QWE
    {
        internal static string A() { return SettingsStrings.btnCancel; }
    }

    internal static class QXE
    {
        internal static Process A(string fileNameOrUrl) { return ProcessStarter.Start(fileNameOrUrl); }
    }

    internal static class RDF
    {
        internal static void A(Control control, Color color) { control.ForeColor = color; }
    }

    internal static class RFF
    {
        internal static void A(ComboBox comboBox, bool formattingEnabled) { comboBox.FormattingEnabled = formattingEnabled; }
    }

    internal static class RGF
    {
        internal static string A() { return ResourceResourcesResourceMan.QuickstartHilfeWurdeNichtGefunden; }
    }

    internal static class RHF
    {
        internal static void A(SmsConfiguration sms, bool isDefault) { sms.SmsIsDefault = isDefault; }
    }

    internal static class RIF
    {
        internal static int A(ComboBox comboBox) { return comboBox.SelectedIndex; }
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

    internal static class SDF
    {
        internal static Color A() { return Color.Green; }
    }

    internal static class SFF
    {
        internal static void A(ComboBox comboBox, ComboBoxStyle style) { comboBox.DropDownStyle = style; }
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

    internal static class SPE
    {
        internal static object A(ComponentResourceManager resources, string name) { return resources.GetObject(name); }
    }

    internal static class SQE
    {
        internal static void A(ISupportInitialize component) { component.BeginInit(); }
    }

    internal static class SSE
    {
        internal static void A(Form form, EventHandler handler) { form.Load += handler; }
    }

    internal static class STE
    {
        internal static void A(string message) { Logger.Error(message); }
    }

    internal static class SVE
    {
        internal static DialogResult A(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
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

    internal static class TPE
    {
        internal static void A(Form form, FormBorderStyle style) { form.FormBorderStyle = style; }
    }

    internal static class TQE
    {
        internal static Label A() { return new Label(); }
    }

    internal static class UBF
    {
        internal static string A(string path, string extension) { return Path.ChangeExtension(path, extension); }
    }

    internal static class UFF
    {
        internal static ComboBox A() { return new ComboBox(); }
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

    internal static class UPE
    {
        internal static void A(Control.ControlCollection controls, Control control) { controls.Add(control); }
    }

    internal static class UQE
    {
        internal static Button A() { return new Button(); }
    }

    internal static class UXE
    {
        internal static void A(TextBox textBox, bool multiline) { textBox.Multiline = multiline; }
    }

    internal static class VBF
    {
        internal static string A(string path1, string path2) { return Path.Combine(path1, path2); }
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

    internal static class VPE
    {
        internal static Control.ControlCollection A(Control control) { return control.Controls; }

        internal static Control.ControlCollection B(Control control) { return control.Controls; }
    }

    internal static class VQE
    {
        internal static PictureBox A() { return new PictureBox(); }
    }

    internal static class WBF
    {
        internal static string A(string name) { return Environment.ExpandEnvironmentVariables(name); }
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

    internal static class WPE
    {
        internal static void A(Form form, bool controlBox) { form.ControlBox = controlBox; }
    }

    internal static class WQE
    {
        internal static ComponentResourceManager A(Type type) { return new ComponentResourceManager(type); }
    }

    internal static class WUE
    {
        internal static string A(TextBox textBox) { return textBox.Text; }
    }

    internal static class XBF
    {
        internal static string A(string path) { return Path.GetDirectoryName(path); }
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

    internal static class XPE
    {
        internal static void A(Form form, Size clientSize) { form.ClientSize = clientSize; }
    }

    internal static class XQE
    {
        internal static Type A(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
    }

    internal static class XUE
    {
        internal static void A(Control control, bool enabled) { control.Enabled = enabled; }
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

    internal static class YPE
    {
        internal static void A(Form form, Button button) { form.CancelButton = button; }
    }

    internal static class YQE
    {
        internal static string A() { return SettingsStrings.btnSubmit; }
    }

    internal static class ZBF
    {
        internal static bool A(string path) { return File.Exists(path); }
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

    internal static class ZPE
    {
        internal static void A(Form form, AutoSizeMode mode) { form.AutoSizeMode = mode; }
    }

    internal static class ZXE
    {
        internal static void A(Label label, ContentAlignment alignment) { label.TextAlign = alignment; }
    }
}
