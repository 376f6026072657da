using A;
using System;

namespace IS_FOX_Encrypt
{
    public class Updater
    {
        /// <summary>
        /// Computed once per instance, before the constructor body runs, so every later call uses
        /// this same path.
        /// </summary>
        private string updaterPath = GetUpdaterPath();

        public Updater()
        {
        }

        private static string GetUpdaterPath()
        {
            return global::A.UBF.A(global::A.VBF.A(global::A.XBF.A(global::A.CSE.A(global::A.DSE.A())), global::A.WBF.A(global::A.DOE.A(7542))), global::A.DOE.A(11503));
        }

        public void CheckAndInstallUpdates()
        {
            // Returns silently when the check fails, because the check has already logged and
            // shown the problem.
            if (!IsSquirrelAvailable())
            {
                return;
            }

            global::A.WIF.A(global::A.XIF.A(updaterPath, global::A.DOE.A(11526)));
        }

        private bool IsSquirrelAvailable()
        {
            if (!global::A.ZBF.A(updaterPath))
            {
                global::A.STE.A(global::A.NRE.A(global::A.DOE.A(11545), updaterPath));

                // Runs after the log call, so the path is recorded even while this dialog blocks.
                global::A.SVE.A(global::A.ZIF.A(), global::A.YIF.A(), (System.Windows.Forms.MessageBoxButtons)global::A.EOE.A(6296), (System.Windows.Forms.MessageBoxIcon)global::A.EOE.A(6300));
                return global::A.EOE.A(6304) != 0;
            }
            return global::A.EOE.A(6308) != 0;
        }

        public void ConfigureUpdates()
        {
            if (!IsSquirrelAvailable())
            {
                return;
            }

            global::A.WIF.A(global::A.XIF.A(updaterPath, global::A.DOE.A(11602)));
        }

        public void CheckForUpdates()
        {
            // Skips the availability check. Any exception is logged with the path and swallowed,
            // so a failed check never reaches the caller.
            try
            {
                global::A.WIF.A(global::A.XIF.A(updaterPath, global::A.DOE.A(11623)));
            }
            catch (Exception ex)
            {
                global::A.STE.A(global::A.JRE.A(global::A.DOE.A(11638), updaterPath, global::A.IRE.A(), global::A.FPE.A(ex)));
            }
        }
    }
}
