/*
 * Provides the shared flow for licence checks that run on a BackgroundWorker behind a modal
 * PleaseWait dialog. A subclass overrides bw_DoWork, calls the base version to log the start, and
 * stores a bool as the work result. bw_RunWorkerCompleted closes the dialog and copies that result
 * into PleaseWait.Result, which ThreadStart returns.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ElreBex.Encrypt.Logic.GUI;
using ElreBex.Encrypt.Logic.Model;

namespace IS_FOX_Encrypt.License
{
    public abstract class LicenseCheckBase
    {
        protected readonly PleaseWait PleaseWait;

        protected LicenseCheckBase()
        {
            PleaseWait = new PleaseWait();
            PleaseWait.Text = EncryptApplication.Instance.GetResourceString(StringsGui.LoadLicensePeriodsMessage);
            this.PleaseWait.ProgressLabelText = EncryptApplication.Instance.GetResourceString(StringsGui.PleaseWaitConnectLicensingServers);
            this.PleaseWait.Cancelable = false;
        }

        protected bool ThreadStart(object argument, bool showWaitDialog)
        {
            BackgroundWorker bw = new BackgroundWorker();
            try
            {
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                // Every progress report must carry a LicenseProgressChanged as its user state, or
                // this cast throws.
                bw.ProgressChanged += (s, e) => {
                    LicenseProgressChanged licenseEventArgs = (LicenseProgressChanged)e.UserState;
                    this.PleaseWait.PleaseWaitEx(licenseEventArgs);
                };
                bw.WorkerReportsProgress = true;

                // The flag is set before the worker starts; ConfigurationUpdateCheck passes its
                // earlier value as showWaitDialog.
                EncryptApplication.Instance.WaitForConfigurationUpdateCheck = true;
                if (argument != null)
                    bw.RunWorkerAsync(argument);
                else
                    bw.RunWorkerAsync();

                // ShowDialog blocks until bw_RunWorkerCompleted closes the dialog, and a missing
                // or non-bool result reads as false. Without the dialog this method returns true
                // at once, before the work finishes.
                if (showWaitDialog)
                {
                    DialogResult result = PleaseWait.ShowDialog();
                    return PleaseWait.Result as bool? ?? false;
                }
                return true;
            }
            finally
            {
                if (bw != null)
                    bw.Dispose();
            }
        }

        protected virtual void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DialogHelper.CloseFormThreadSafe(this.PleaseWait);
            this.PleaseWait.Result = e.Result;
        }

        protected virtual void bw_DoWork(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            Logger.LogInfo(EncryptApplication.Instance.GetResourceString(StringsGui.ConfigurationUpdateCheckStarted));
        }
    }
}
