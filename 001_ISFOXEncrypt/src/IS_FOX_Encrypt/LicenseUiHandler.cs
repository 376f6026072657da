namespace IS_FOX_Encrypt {
    using HvS.Encrypt.Logic.Model;
    using HvS.Encrypt.Logic.Shared;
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
                    HvsMessageBox.Show(
                        StaticApplicationHelper.Instance.BuildMessageForLicenseFailureWindow(result),
                        Resources.LICENSE_REQUIRED,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
                case LicenseResult.OldVersion:
                    HvsMessageBox.Show(
                        Resources.OLD_VERSION,
                        Resources.LICENSE_REQUIRED,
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
                    HvsMessageBox.Show(
                        StaticApplicationHelper.Instance.BuildMessageForLicenseFailureWindow(result),
                        Resources.LICENSE_REQUIRED,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    break;
                case LicenseResult.Valid:
                    HvsMessageBox.Show(
                        Resources.COULD_NOT_VALIDATE_LICENSE,
                        Resources.TEST_OF_LICENSE_FAILED,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
                case LicenseResult.LicensedHostWasRenamed:
                    HvsMessageBox.Show(
                        Resources.LICENSED_HOST_NAME_DO_NOT_MATCH_HOST,
                        Resources.WRONG_PC_NAME,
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
