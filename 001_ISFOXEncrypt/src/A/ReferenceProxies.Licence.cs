// Reference proxies of the licence area (StartupLicenseCheck, NewSmtpAddressLicenseCheck,
// SmtpAddressSelector, TrialVersionWindow, NIE): each stands for the one real member named in its body.
namespace A
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ElreBex;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic.GUI;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.Encrypt.Logic.Utility;
    using ElreBex.Shared.Data;
    using Encrypt_Winforms_Shared.Properties;
    using IS_FOX_Encrypt;
    using IS_FOX_Encrypt.License;
    using IS_FOX_Encrypt.Properties;
    using OutlookApplication = Microsoft.Office.Interop.Outlook.Application;
    using OutlookExplorer = Microsoft.Office.Interop.Outlook.Explorer;

    internal static class ALF
    {
        internal static void A(LicenseRepository licenseRepository) { licenseRepository.Validate(); }
    }

    internal static class APE
    {
        internal static string A() { return TrialHasExpired.demoExpiresToday; }
    }

    internal static class ASE
    {
        internal static bool A(EncryptLicenseTypeHandler handler) { return handler.IsOwnerLicense(); }
    }

    internal static class ATE
    {
        internal static void A(Panel panel, AutoSizeMode mode) { panel.AutoSizeMode = mode; }
    }

    internal static class BPE
    {
        internal static void A(Form form, bool topMost) { form.TopMost = topMost; }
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

    internal static class CPE
    {
        internal static string A() { return TrialHasExpired.btnSubmit; }
    }

    internal static class CRE
    {
        internal static string A() { return SettingsStrings.grpLicensedAccounts; }
    }

    internal static class CTE
    {
        internal static RowStyle A(SizeType sizeType, float height) { return new RowStyle(sizeType, height); }
    }

    internal static class DRE
    {
        internal static string A() { return LicenseWasSupplied.cbActivation; }
    }

    internal static class DTE
    {
        internal static TableLayoutRowStyleCollection A(TableLayoutPanel panel) { return panel.RowStyles; }
    }

    internal static class DTF
    {
        internal static SmtpAddress A(string address) { return address; }
    }

    internal static class ERE
    {
        internal static string A() { return SettingsStrings.grpBoxInfo; }
    }

    internal static class ETE
    {
        internal static RowStyle A() { return new RowStyle(); }
    }

    internal static class FMF
    {
        internal static int A(ThisAddIn addIn) { return addIn.CurrentLanguage; }
    }

    internal static class FRE
    {
        internal static string A(object a, object b) { return string.Concat(a, b); }
    }

    internal static class FTE
    {
        internal static void A(TableLayoutPanel panel, int rowCount) { panel.RowCount = rowCount; }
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

    internal static class HRE
    {
        internal static List<string> A(ILicenseRepository licenseRepository) { return licenseRepository.GetLicensedSmtpAddresses(); }
    }

    internal static class HTE
    {
        internal static TableLayoutControlCollection A(TableLayoutPanel panel) { return panel.Controls; }
    }

    internal static class IBF
    {
        internal static LicenseRepository A(DbContext context) { return new LicenseRepository(context); }
    }

    internal static class IEF
    {
        internal static OutlookExplorer A(OutlookApplication application) { return application.ActiveExplorer(); }
    }

    internal static class ITE
    {
        internal static int A(TableLayoutColumnStyleCollection styles, ColumnStyle style) { return styles.Add(style); }
    }

    internal static class ITF
    {
        internal static void A(LicenseRepository licenseRepository, List<string> smtpAddresses) { licenseRepository.AssignSmtpAddresses(smtpAddresses); }
    }

    internal static class JBF
    {
        internal static Configuration A(DbContext context) { return ConfigHelper.GetConfiguration(context); }
    }

    internal static class JTE
    {
        internal static ColumnStyle A(SizeType sizeType, float width) { return new ColumnStyle(sizeType, width); }
    }

    internal static class KCF
    {
        internal static string B(LizenzierePostfach window) { return window.SmtpAddress; }
    }

    internal static class KRF
    {
        internal static bool A(OutlookExplorer explorer) { return explorer != null; }
    }

    internal static class KTE
    {
        internal static TableLayoutColumnStyleCollection A(TableLayoutPanel panel) { return panel.ColumnStyles; }
    }

    internal static class LRE
    {
        internal static string A() { return LicenseWasSupplied.UsedOfMax; }
    }

    internal static class LTE
    {
        internal static void A(TableLayoutPanel panel, int columnCount) { panel.ColumnCount = columnCount; }
    }

    internal static class MRE
    {
        internal static string A() { return SettingsStrings.lbLicensedFor; }
    }

    internal static class MTE
    {
        internal static GroupBox A() { return new GroupBox(); }
    }

    internal static class NTE
    {
        internal static Panel A() { return new Panel(); }
    }

    internal static class ORE
    {
        internal static string A() { return SettingsStrings.demoversion; }
    }

    internal static class OTF
    {
        internal static LicenseHandler A(BackgroundWorker backgroundWorker, LicenseWebserviceAccessor accessor, LicenseRepository licenseRepository, Configuration configuration) { return new LicenseHandler(backgroundWorker, accessor, licenseRepository, configuration); }
    }

    internal static class PRE
    {
        internal static bool A(EncryptLicense license, LicenseVersionType licenseVersionType) { return license.IsLicenseType(licenseVersionType); }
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
        internal static string A() { return ResourceResourcesResourceMan.AccountNotLicensed; }
    }

    internal static class QDF
    {
        internal static void A(Ribbon ribbon) { ribbon.UpdateRibbon(); }
    }

    internal static class QOE
    {
        internal static string A() { return TrialHasExpired.commercialText; }
    }

    internal static class QRE
    {
        internal static bool A(EncryptLicense license) { return license.IsMulti(); }
    }

    internal static class QTE
    {
        internal static ToolTip A(IContainer container) { return new ToolTip(container); }
    }

    internal static class QTF
    {
        internal static DbContext A() { return new DbContext(); }
    }

    internal static class RMF
    {
        internal static List<string> A(LicenseRepository licenseRepository) { return licenseRepository.GetLicensedSmtpAddresses(); }
    }

    internal static class ROE
    {
        internal static string A() { return TrialHasExpired.btnPrivateBuy; }
    }

    internal static class RRE
    {
        internal static string A(string[] values) { return string.Concat(values); }
    }

    internal static class SOE
    {
        internal static string A() { return TrialHasExpired.btnCommercialBuy; }
    }

    internal static class SRE
    {
        internal static string A() { return SettingsStrings.Yes; }
    }

    internal static class TOE
    {
        internal static string A() { return TrialHasExpired.isfoxDecrypt; }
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

    internal static class UMF
    {
        internal static Form A(Configuration configuration) { return new QuickStart(configuration); }
    }

    internal static class UOE
    {
        internal static string A() { return TrialHasExpired.demoExpiredHeader; }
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

    internal static class VOE
    {
        internal static string A() { return TrialHasExpired.liteVersion; }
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

    internal static class WOE
    {
        internal static string A() { return TrialHasExpired.demoExpired; }
    }

    internal static class WRE
    {
        internal static EncryptLicenseTypeHandler A(ILicenseRepository licenseRepository) { return licenseRepository.GetEncryptLicenseTypeHandler(); }
    }

    internal static class WSE
    {
        internal static void A(Form form, Padding margin) { form.Margin = margin; }
    }

    internal static class XOE
    {
        internal static string A() { return TrialHasExpired.demoSplashHeader; }
    }

    internal static class XRE
    {
        internal static string A() { return SettingsStrings.LicenseType; }
    }

    internal static class XSE
    {
        internal static void A(GroupBox groupBox, bool tabStop) { groupBox.TabStop = tabStop; }
    }

    internal static class YRE
    {
        internal static bool A(EncryptLicenseTypeHandler handler) { return handler.IsVolumeLicense(); }
    }

    internal static class YSE
    {
        internal static void A(Control control, DockStyle dock) { control.Dock = dock; }
    }

    internal static class ZOE
    {
        internal static string A() { return TrialHasExpired.demoSplash; }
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
}
