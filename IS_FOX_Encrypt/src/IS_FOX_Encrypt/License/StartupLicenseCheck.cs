/*
 * Runs the startup license check on a background worker. bw_DoWork loads the stored license
 * through a fresh context, builds a license handler, and runs a fixed sequence of repository
 * calls, setting a result only after all of them return. bw_RunWorkerCompleted then reads that
 * result. On failure it updates the active explorers and runs the add-in's failure step; on
 * success it makes the add-in visible, updates the ribbon, and may show a dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;

namespace IS_FOX_Encrypt.License
{
    public class StartupLicenseCheck : LicenseCheckBase
    {
        public StartupLicenseCheck()
        {
        }

        /// <summary>
        /// Starts a new Thread worker for checking the license at startup.
        /// </summary>
        /// <returns>true during successful request</returns>
        public bool ThreadStart()
        {
            // No license code is passed; the second argument is a constant.
            return ThreadStart(null, global::A.EOE.A(7540) != 0);
        }

        protected override void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            base.bw_DoWork(sender, e);
            try
            {
                using (var dbContext = global::A.QTF.A())
                {
                    LicenseRepository licenseRepository = global::A.IBF.A(dbContext);
                    EncryptLicense license = LicenseRepository.GetEncryptLicense();
                    global::A.UUF.A(license);
                    Configuration configuration = global::A.JBF.A(dbContext);
                    var licenseHandler = global::A.OTF.A(sender as BackgroundWorker, global::A.PTF.A(dbContext, license, global::A.FMF.A(Globals.ThisAddIn)), licenseRepository, configuration);
                    // The addresses from RMF.A are passed straight on to ITF.A. The steps run in
                    // this order, and the first exception skips every later step and the result
                    // assignment.
                    List<string> addresses = global::A.RMF.A(licenseRepository);
                    global::A.ITF.A(licenseRepository, addresses);
                    global::A.ALF.A(licenseRepository);
                    global::A.TUF.A(licenseRepository, ((LicenseVersionType)global::A.EOE.A(7544)).ToString());
                    e.Result = global::A.EOE.A(7548) != 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        protected override void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            base.bw_RunWorkerCompleted(sender, e);
            try
            {
                // A false result selects the failure path.
                if (!(bool)e.Result)
                {
                    // The explorer update runs only when the KRF check on the application holds,
                    // in both branches.
                    if (global::A.KRF.A(global::A.IEF.A(Globals.ThisAddIn.Application)))
                    {
                        global::A.GRF.A(Globals.ThisAddIn.MyActiveExplorers, global::A.EOE.A(7552) != 0);
                    }
                    global::A.BQF.B(Globals.ThisAddIn);
                }
                else
                {
                    Globals.ThisAddIn.Visible = global::A.EOE.A(7556) != 0;
                    global::A.QDF.A(Globals.ThisAddIn.Ribbon);
                    if (global::A.KRF.A(global::A.IEF.A(Globals.ThisAddIn.Application)))
                    {
                        global::A.GRF.A(Globals.ThisAddIn.MyActiveExplorers, global::A.EOE.A(7560) != 0);
                    }
                    // The dialog is shown only when this configuration check holds; its result is
                    // not used.
                    if (global::A.DGF.A(global::A.TGF.A(null, global::A.JBF.A(global::A.JUE.A()))))
                    {
                        DialogResult dialogResult = global::A.IVE.B(global::A.UMF.A(global::A.JBF.A(global::A.JUE.A())));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
