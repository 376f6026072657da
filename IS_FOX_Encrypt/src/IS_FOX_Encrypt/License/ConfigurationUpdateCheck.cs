/*
 * Checks each stored base licence code against the licence web service in the background while a
 * wait dialog shows progress. ThreadStart sets the dialog label and hands over to
 * LicenseCheckBase, which runs bw_DoWork on a worker. The boolean left in e.Result becomes the
 * dialog's result. Accepted codes are collected, and when the repository is on the
 * additional-licence config version they are passed to UpdateBaseLicenceCodesWithVersion2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ElreBex.Encrypt.DbAccessLayer;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;
using ElreBex.Encrypt.Logic.GUI;
using ElreBex.Encrypt.Logic.Model;
using ElreBex.Encrypt.Logic.Presenter;
using ElreBex.Encrypt.Logic.Utility;

namespace IS_FOX_Encrypt.License
{
    public class ConfigurationUpdateCheck : LicenseCheckBase
    {
        public ConfigurationUpdateCheck()
            : base()
        {
        }

        public bool ThreadStart()
        {
            this.PleaseWait.ProgressLabelText = EncryptApplication.Instance.GetResourceString(StringsGui.WaitConfigurationUpdateCheck);
            // The flag is read before LicenseCheckBase.ThreadStart sets it to true, so the dialog
            // is shown only if the flag was already set.
            return base.ThreadStart(null, EncryptApplication.Instance.WaitForConfigurationUpdateCheck);
        }

        protected override void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            base.bw_DoWork(sender, e);

            try
            {
                using (DbContext scope = new DbContext())
                {
                    LicenseRepository licenseRepositiory = new LicenseRepository(scope);
                    EncryptLicense license = RepositoryHelper.GetOnlyValidLicense();
                    LicenseHandler licenseHandler = new LicenseHandler(sender as BackgroundWorker, LicenseData.WebServiceAccessor, licenseRepositiory, ConfigHelper.GetConfiguration(scope));

                    bool result = false;
                    List<string> licenseCodes = licenseRepositiory.BaseLicenseCodes;
                    List<string> licenseCodesToRemove = new List<string>();
                    foreach (string licenseCode in licenseCodes)
                    {
                        // Any other result, such as Error when the service is offline, leaves the
                        // code out and moves on to the next one.
                        LicenseWsResult checkResult = licenseHandler.CheckLicense(licenseCode, false, string.Empty, license);
                        switch (checkResult)
                        {
                            case LicenseWsResult.Success:
                                if (!licenseCodesToRemove.Contains(licenseCode))
                                    licenseCodesToRemove.Add(licenseCode);
                                result = true;
                                break;
                            // An expired or exhausted licence ends the check at once with true,
                            // and the repository update for codes already accepted is skipped.
                            case LicenseWsResult.LicenseExpired:
                            case LicenseWsResult.LicenseLimitReached:
                                e.Result = true;
                                return;
                        }
                    }

                    if (licenseRepositiory.IsAdditionalLicenseConfigVersion())
                    {
                        licenseRepositiory.UpdateBaseLicenceCodesWithVersion2(licenseCodesToRemove);
                    }

                    e.Result = result;
                }
            }
            catch (Exception ex)
            {
                // After a failure e.Result stays unset, and LicenseCheckBase.ThreadStart turns
                // that into false when it waits on the dialog.
                Logger.LogException(ex);
            }
        }
    }
}
