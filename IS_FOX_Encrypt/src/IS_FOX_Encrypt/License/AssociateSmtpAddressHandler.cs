using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElreBex;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Shared.Data;
using ElreBex.Encrypt.Logic.Shared;
using ElreBex.Encrypt.Logic;
using IS_FOX_Encrypt.Properties;

namespace IS_FOX_Encrypt.License
{
	/// <summary>
	/// Diese Klasse gleicht eine SMTP-Adresse mit den lizensierten Konten ab
	/// und entscheidet, ob die Adresse automatisch hinzugefügt werden kann oder
	/// nicht. Ist automatisches Hinzufügen nicht möglich, wird der Benutzer
	/// entsprechend informiert.
	/// </summary>
	public class AssociateSmtpAddressHandler
	{
		private readonly SmtpAddress _smtpAddress;
		private readonly ILicenseRepository _licenseRepository;

		/// <summary>
		/// Erzeugt eine neue Instanz der <see cref="AssociateSmtpAddressHandler" />-Klasse
		/// </summary>
		/// <param name="smtpAddress">Die hinzuzufügende SmtpAdresse</param>
		/// <param name="licenseRepository">Eine Instanz des Lizenz-Repositories. Bitte vorher ein Validate() aufrufen!</param>
		public AssociateSmtpAddressHandler(SmtpAddress smtpAddress, ILicenseRepository licenseRepository)
		{
			this._smtpAddress = smtpAddress;
			this._licenseRepository = licenseRepository;
		}

		/// <summary>
		/// Returns true once the address is assigned or associated, and false when the license
		/// turns invalid or the address differs from the license's associated address. It throws if
		/// no valid license exists at entry.
		/// </summary>
		public bool Associate()
		{
			var encryptLicense = GlobalDataContainer.CurrentLicense();
			if (!encryptLicense.IsValid())
				throw new InvalidOperationException("No valid license available.");

			if (this._licenseRepository.GetLicense().IsValid())
			{
				// Under a valid multi license the address is assigned at once, and the association
				// checks below are skipped.
				if (encryptLicense.IsLicenseType(LicenseVersionType.Multi))
				{
					var addresses = new List<string>();
					addresses.AddIfNotExists(this._smtpAddress.Address);

					this._licenseRepository.AssignSmtpAddresses(addresses);
					return true;
				}
			}

			encryptLicense = GlobalDataContainer.CurrentLicense();
			if (!encryptLicense.IsValid())
			{
				Logger.Note("The license is not valid.");
				var dlgResult = MessageBox.Show(SettingsStrings.licenseValid, SettingsStrings.licenseInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			
			// Any address other than the associated one returns false without telling the user.
			if (IsAssociated(encryptLicense.AssociatedSmtpAddress))
			{
				if (this._licenseRepository.GetLicense().IsMulti())
				{
					var freeAddresses = this._licenseRepository.GetLicensedSmtpAddresses();

					// The address is lowercased before the lookup. If it is not licensed the user
					// is shown the licensed addresses, but the method still returns true.
					if (!this._smtpAddress.Address.ToLower().IsContainedIn(freeAddresses.Implode(1)))
					{
						var dlgResult = MessageBox.Show(String.Format(LicenseWasSupplied.txtSmptAddressAlreadyLicensed, freeAddresses.Implode(5)), "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					return true;
				}
				this._licenseRepository.AssociateSmtpAddress(this._smtpAddress.Address);
				return true;
			}
			return false;
		}


		/// <summary>
		/// The comparison is ordinal and ignores case, so two nulls also count as a match.
		/// </summary>
		private bool IsAssociated(string associatedSmtpAddress)
		{
			return StringComparer.OrdinalIgnoreCase.Equals(associatedSmtpAddress, this._smtpAddress.Address);
		}

	}
}
