using System;
using System.IO;
using System.Text;

namespace A
{
	/// <summary>
	/// Licence object of the protection library: the licence key and text, the licence figures,
	/// and the trial and value records that TrialState and ValueStore keep through it. A key is in
	/// force only after KeyValidator has verified its signature with PublicKey. No public key
	/// ships with this code, so no key verifies. The records and an imported key are kept as files
	/// in the add-in's local folder, named after Product.
	/// </summary>
	public class QJE
	{
		/// <summary>
		/// Public key (RSA key bytes) that licence keys are verified with.
		/// </summary>
		internal byte[] PublicKey;

		/// <summary>
		/// The key text under check. KeyValidator decodes it.
		/// </summary>
		internal string fk;

		private byte[] payload;

		private string verifiedKey;

		private Exception error;

		public QJE()
		{
			this.ExpiryDate = DateTime.MaxValue;
		}

		/// <summary>
		/// The licence key, as handed out by ProtectedLicenseProvider.
		/// </summary>
		internal string HB { get; set; }

		internal string LicenseText { get; set; }

		internal string Licensee { get; set; }

		internal string Product { get; set; }

		internal long SerialNumber { get; set; }

		/// <summary>
		/// Address of the licence server.
		/// </summary>
		internal string IB { get; set; }

		/// <summary>
		/// The licence's identifier at the licence server.
		/// </summary>
		internal string hh { get; set; }

		internal DateTime IssueDate { get; set; }

		/// <summary>
		/// DateTime.MaxValue means no expiry.
		/// </summary>
		internal DateTime ExpiryDate { get; set; }

		internal bool HasExpiry
		{
			get { return this.ExpiryDate != DateTime.MaxValue; }
		}

		internal int MaxUsers { get; set; }

		internal int UsedUsers { get; set; }

		internal int MaxMailboxes { get; set; }

		internal int UsedMailboxes { get; set; }

		internal int MaxDomains { get; set; }

		internal int UsedDomains { get; set; }

		internal bool LimitUsers
		{
			get { return this.MaxUsers > 0; }
		}

		internal bool LimitMailboxes
		{
			get { return this.MaxMailboxes > 0; }
		}

		internal bool LimitDomains
		{
			get { return this.MaxDomains > 0; }
		}

		internal bool HasLimits()
		{
			return this.LimitUsers || this.LimitMailboxes || this.LimitDomains;
		}

		internal OJE Status
		{
			get
			{
				OJE status = OJE.None;
				if (this.verifiedKey == null)
				{
					status |= OJE.NotVerified;
				}
				if (this.HasExpiry && DateTime.Now > this.ExpiryDate)
				{
					status |= OJE.Expired;
				}
				return status;
			}
		}

		internal bool IsValid()
		{
			return this.Status == OJE.None;
		}

		/// <summary>
		/// True when the last key check failed with an error.
		/// </summary>
		internal bool HasErrors()
		{
			return this.error != null;
		}

		internal Exception GetError(OJE status)
		{
			if ((status & OJE.NotVerified) != 0)
			{
				return this.error ?? new Exception("The licence key has not been verified.");
			}
			if ((status & OJE.Expired) != 0)
			{
				return new Exception("The licence expired on " + this.ExpiryDate.ToString("d") + ".");
			}
			return null;
		}

		/// <summary>
		/// True when a key has been verified; bqa() then gives that key.
		/// </summary>
		internal bool KC
		{
			get { return this.verifiedKey != null; }
		}

		internal string bqa()
		{
			return this.verifiedKey;
		}

		/// <summary>
		/// Receives the payload of a key whose signature KeyValidator has verified.
		/// </summary>
		internal void JB(byte[] payload)
		{
			this.payload = payload;
			this.verifiedKey = this.fk;
		}

		/// <summary>
		/// Checks a licence text. A verified text becomes the licence key and is stored. The
		/// second argument is not used by this code (its one caller passes string.Empty).
		/// </summary>
		internal PJE Import(string text, string reserved)
		{
			if (!this.Verify(text))
			{
				return PJE.NotValid;
			}
			this.HB = text;
			this.WriteRecord("key", Encoding.UTF8.GetBytes(text));
			return PJE.Valid;
		}

		/// <summary>
		/// Checks the licence key, taking the stored key first when none is set.
		/// </summary>
		internal bool U()
		{
			if (string.IsNullOrEmpty(this.HB))
			{
				byte[] stored = this.ReadRecord("key");
				if (stored != null)
				{
					this.HB = Encoding.UTF8.GetString(stored);
				}
			}
			return this.Verify(this.HB);
		}

		/// <summary>
		/// Gives up the verified state; the stored records stay.
		/// </summary>
		internal void Release()
		{
			this.payload = null;
			this.verifiedKey = null;
			this.fk = null;
		}

		/// <summary>
		/// The text a user sends to obtain a licence: product and computer name.
		/// </summary>
		internal string CreateRequest()
		{
			return "Product=" + this.Product + ";Machine=" + Environment.MachineName;
		}

		/// <summary>
		/// Trial record (TrialState), null when none is stored.
		/// </summary>
		internal byte[] EB()
		{
			return this.ReadRecord("trial");
		}

		internal void FB(byte[] record)
		{
			this.WriteRecord("trial", record);
		}

		/// <summary>
		/// Value-store record (ValueStore), null when none is stored.
		/// </summary>
		internal byte[] CB()
		{
			return this.ReadRecord("values");
		}

		internal void DB(byte[] record)
		{
			this.WriteRecord("values", record);
		}

		/// <summary>
		/// Asks the licence server about this licence (identified by hh and its key) and gives
		/// the server's answer; a refusal throws. The server's stand-in knows only the licence
		/// check, and it refuses every request.
		/// </summary>
		internal string QueryServer(string function, string[] names, string[] values)
		{
			LicenseServer.LicenseServerResponse response = LicenseServer.LicenseService.CheckLicense(this.hh, null, this.HB, 0);
			if (!response.Accepted)
			{
				throw new InvalidOperationException(response.Message);
			}
			return response.Message;
		}

		private bool Verify(string key)
		{
			this.Release();
			this.error = null;
			this.fk = key;
			try
			{
				KeyValidator.ValidateKey(this, this.PublicKey);
			}
			catch (Exception ex)
			{
				this.error = ex;
			}
			return this.verifiedKey != null;
		}

		private string RecordPath(string kind)
		{
			string name = string.IsNullOrEmpty(this.Product) ? "License" : this.Product;
			return Path.Combine(IS_FOX_Encrypt.LocalStorage.GetLocalFolder(), name + "." + kind);
		}

		private byte[] ReadRecord(string kind)
		{
			string path = this.RecordPath(kind);
			return File.Exists(path) ? File.ReadAllBytes(path) : null;
		}

		private void WriteRecord(string kind, byte[] record)
		{
			File.WriteAllBytes(this.RecordPath(kind), record);
		}
	}
}
