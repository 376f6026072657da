/*
 * A background license request that adds one SMTP address to the existing encrypt license.
 * ThreadStart stores the address and starts the base worker with the license code. bw_DoWork then
 * opens a database context, builds a license handler around the stored license, and sends a
 * new-license-code request with that address. Three result codes count as success; any other code,
 * or any exception, produces the failure result.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using ElreBex.Encrypt.Logic;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;

namespace IS_FOX_Encrypt.License
{
    public class NewSmtpAddressLicenseCheck : LicenseCheckBase
    {
        private string _smptAddress;

        public NewSmtpAddressLicenseCheck()
        {
        }

        /// <summary>
        /// Starts a new Thread worker for checking the given license and Signs
        /// the given E-Mail Addressd from within the license.
        /// </summary>
        ///
        /// <param name="licenseCode">License Code used for operation</param>
        /// <param name="smtpAddress">Add this SMTP adress to the license</param>
        /// <returns>true during successful request</returns>
        public bool ThreadStart(string licenseCode, string smtpAddress)
        {
            // The address is kept in a field because only the license code travels to bw_DoWork,
            // as e.Argument.
            _smptAddress = smtpAddress;
            return ThreadStart(licenseCode, AppLogic.IsDebugMode);
        }

        protected override void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                base.bw_DoWork(sender, e);
                using (var dbContext = Database.NewContext())
                {
                    var existingLicense = LicenseRepository.GetEncryptLicense();
                    var licenseHandler = global::A.OTF.A(sender as BackgroundWorker, global::A.PTF.A(dbContext, existingLicense, global::A.FMF.A(Globals.ThisAddIn)), global::A.IBF.A(dbContext), global::A.JBF.A(dbContext));

                    Logger.Debug(global::A.DOE.A(23346) + _smptAddress);
                    var result = licenseHandler.NewLicenseCodeRequest(e.Argument as string,
                        AppLogic.IsDebugMode,
                        _smptAddress, existingLicense);
                    // The result enum is compared as an int against the three accepted codes.
                    var resultCode = (int)result;
                    if (resultCode == global::A.EOE.A(7412) || resultCode == global::A.EOE.A(7416) || resultCode == global::A.EOE.A(7420))
                    {
                        e.Result = global::A.EOE.A(7424) != 0;
                    }
                    else
                        e.Result = global::A.EOE.A(7428) != 0;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, and e.Result is still set, so the
                // completion handler always gets a value from this method.
                e.Result = global::A.EOE.A(7432) != 0;
                Logger.Error(ex.ToString());
            }
        }
    }
}
