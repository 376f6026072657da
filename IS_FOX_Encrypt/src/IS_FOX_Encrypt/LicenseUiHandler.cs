namespace IS_FOX_Encrypt {
    using ElreBex.Encrypt.Logic.Model;
    using ElreBex.Encrypt.Logic.Shared;
    using System;
    using System.Windows.Forms;

    public class LicenseUiHandler {
        public LicenseUiHandler() {
        }

        public void ShowUi(LicenseProgressChanged result) {
            if (result == null) {
                throw new ArgumentNullException(nameof(result));
            }
            var status = (LicenseResult)result.Result;

            switch (status) {
                case LicenseResult.HostNotLicensed:
                case LicenseResult.HostIdMismatch:
                case LicenseResult.HostDuplicated:
                case LicenseResult.HostInactive:
                case LicenseResult.LicenseCorrupted:
                case LicenseResult.MixedServerType:
                    ElreBexMessageBox.Show(
                        StaticApplicationHelper.Instance.BuildMessageForLicenseFailureWindow(result),
                        LicenseWasSupplied.EnterLicenseHeader,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
                case LicenseResult.OldVersion:
                    ElreBexMessageBox.Show(
                        LicenseWasSupplied.OLD_VERSION,
                        LicenseWasSupplied.EnterLicenseHeader,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
                case LicenseResult.TrialEnded:
                    HvsDialogHelper.ShowDemoWindow(
                        TrialWindowItem.HeaderAndLicenseExpired,
                        StaticApplicationHelper.Instance.BuildMessageForLicenseExpired(result));
                    break;
                case LicenseResult.TrialExpired:
                    HvsDialogHelper.ShowDemoWindow(
                        TrialWindowItem.HeaderAndTrialTimeExpired,
                        StaticApplicationHelper.Instance.BuildMessageForLicenseExpired(result));
                    break;
                case LicenseResult.ReevaluationNeeded:
                    ElreBexMessageBox.Show(
                        StaticApplicationHelper.Instance.BuildMessageForLicenseFailureWindow(result),
                        LicenseWasSupplied.EnterLicenseHeader,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    break;
                case LicenseResult.Valid:
                    ElreBexMessageBox.Show(
                        LicenseWasSupplied.LicenseCheckError,
                        LicenseWasSupplied.LicenseCheckErrorTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
                case LicenseResult.LicensedHostWasRenamed:
                    ElreBexMessageBox.Show(
                        LicenseWasSupplied.LICENSED_HOST_NAME_DO_NOT_MATCH_HOST,
                        LicenseWasSupplied.WRONG_PC_NAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(
                        nameof(result),
                        "NotImplementedException for LicenseResult: "
                            + status.ToString());
            }
        }
    }
}
