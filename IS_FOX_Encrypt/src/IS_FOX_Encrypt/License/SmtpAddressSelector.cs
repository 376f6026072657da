/*
 * Chooses which SMTP address to use, either directly when only one choice applies or through a
 * license-server selection window. The constructor rejects a null or empty list, so both methods
 * can safely index the first address. The license type handler from the repository decides which
 * window mode opens. Closing the window with one specific dialog result makes a method return
 * null; otherwise the address chosen in the window is wrapped in a DTO. That DTO's second argument
 * is false in every return here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElreBex.Encrypt.DbAccessLayer;
using ElreBex.Encrypt.Logic.Model;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;
using ElreBex.Shared.Data;

namespace IS_FOX_Encrypt.License
{
    public class SmtpAddressSelector
    {
        private readonly List<SmtpAddress> _smtpAddresses;
        private readonly ILicenseRepository _licenseRepository;

        public SmtpAddressSelector(List<SmtpAddress> smtpAddresses, ILicenseRepository licenseRepository)
        {
            // An empty list is treated the same as null: the error is logged and an
            // ArgumentNullException is thrown.
            if (smtpAddresses == null || smtpAddresses.Count <= 0)
            {
                Logger.Error(global::A.DOE.A(23438));
                throw new ArgumentNullException(global::A.DOE.A(23555), global::A.DOE.A(23582));
            }

            _smtpAddresses = smtpAddresses;
            _licenseRepository = licenseRepository;
        }

        ///<summary>
        /// Smtp-Adresse zum Signieren aussuchen, falls mehrere verfügbar.
        /// </summary>
        public SmtpAddressSelectorDto SelectSmtpAddress()
        {
            var encryptLicenseTypeHandler = _licenseRepository.GetEncryptLicenseTypeHandler();

            // no selection box in any case
            if (_smtpAddresses.Count == 1)
            {
                return new SmtpAddressSelectorDto(_smtpAddresses[0], false);
            }

            // try to open license server smtp window
            // with from smtpAddress license missing 
            LizenzierePostfach lizenzierePostfach;
            // The handler check limits the window to the owner's address; otherwise every address
            // is offered.
            if (global::A.ASE.A(encryptLicenseTypeHandler))
            {
                lizenzierePostfach = _smtpAddresses.ReturnServerWindow(LicenseSmptAddressWindowType.OnlyOwner);
            }
            else
            {
                lizenzierePostfach = _smtpAddresses.ReturnServerWindow(LicenseSmptAddressWindowType.All);
            }

            // abort on close
            if ((int)global::A.IVE.A(lizenzierePostfach) == global::A.EOE.A(7456))
            {
                return null;
            }

            return new SmtpAddressSelectorDto(global::A.DTF.A(global::A.KCF.B(lizenzierePostfach)), false);
        }

        /// <summary>
        /// Smtp-Adresse zum Registrieren der Signatur aussuchen, falls mehrere verfügbar.
        /// </summary>
        public SmtpAddressSelectorDto SelectSmtpAddressPopup()
        {
            var encryptLicenseTypeHandler = _licenseRepository.GetEncryptLicenseTypeHandler();

            // no selection box in any case
            if (global::A.ZRE.A(encryptLicenseTypeHandler))
            {
                return new SmtpAddressSelectorDto(_smtpAddresses[0], false);

            }

            EncryptLicense qje = LicenseRepository.GetEncryptLicense();
            // The stored license must pass U(), or an exception is thrown.
            if (!((global::A.QJE)qje).U())
                throw new Exception(global::A.DOE.A(23375));

            if (global::A.ASE.A(encryptLicenseTypeHandler))
            {
                // This window path applies only when the handler check holds and the license
                // matches one specific version type; any other case falls through to the general
                // path below.
                if (global::A.PRE.A(qje, (LicenseVersionType)global::A.EOE.A(7472)))
                {
                    if (_smtpAddresses.Count == 1)
                    {
                        return new SmtpAddressSelectorDto(_smtpAddresses[0], false);
                    }

                    // try to open license server smtp window
                    // with from smtpAddress license missing 
                    LizenzierePostfach lizenzierePostfach =
                        _smtpAddresses.ReturnServerWindow(LicenseSmptAddressWindowType.OnlyOwner);

                    // abort on close
                    if ((int)global::A.IVE.A(lizenzierePostfach) == global::A.EOE.A(7492))
                    {
                        return null;
                    }

                    return new SmtpAddressSelectorDto(global::A.DTF.A(global::A.KCF.B(lizenzierePostfach)), false);
                }
            }

            if (_smtpAddresses.Count == 1)
            {
                // exists is not used; the single address is returned either way.
                bool exists = LicenseRepository.GetExistingLicencseForAddress(qje, _smtpAddresses[0].ToString());

                return new SmtpAddressSelectorDto(_smtpAddresses[0], false);
            }

            // When no server window exists for this license and these addresses, an information
            // message is shown first; the window still opens afterwards, in AllExistingsOnly mode.
            if (!LicenseRepository.ExistsServerWindow(qje, _smtpAddresses))
            {
                DialogResult dr = global::A.SVE.A(global::A.PUF.A(),
                            global::A.DOE.A(2094), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            LizenzierePostfach lizenzierePostfach2 =
                        _smtpAddresses.ReturnServerWindow(LicenseSmptAddressWindowType.AllExistingsOnly);

            // abort on close
            if ((int)global::A.IVE.A(lizenzierePostfach2) == global::A.EOE.A(7528))
            {
                return null;
            }

            return new SmtpAddressSelectorDto(global::A.DTF.A(global::A.KCF.B(lizenzierePostfach2)), false);
        }
    }
}
