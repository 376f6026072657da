/*
 * Holds a client registration record: local machine details gathered at construction, a free-form
 * config dictionary, and a list of mailbox entries, each with its own lazily created config. Write
 * serialises the record to XML through an InvertedStream, and Read parses that XML back through
 * the same wrapper. Open and close calls pair up through the shared static openEnd value, which
 * marks a mailbox as still open. The Verify methods pass raw bytes, and Validate passes the
 * record's own serialised bytes, to CheckData, which asks the license server and compares the
 * length it returns.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;

namespace A
{
	/// <summary>
	/// One mailbox record. The constructor leaves id null; only Read assigns it, from a freshly
	/// generated GUID string.
	/// </summary>
	internal class MailboxEntry
	{
		internal MailboxEntry(string email, DateTime registrationTime, DateTime modifyTime)
		{
			this.email = email;
			this.registrationTime = registrationTime;
			this.modifyTime = modifyTime;
		}

		public string Id
		{
			get
			{
				return this.id;
			}
		}

		public DateTime RegistrationTime
		{
			get
			{
				return this.registrationTime;
			}
		}

		public DateTime ModifyTime
		{
			get
			{
				return this.modifyTime;
			}
		}

		public string Email
		{
			get
			{
				return this.email;
			}
		}

		public IDictionary Config
		{
			get
			{
				// The dictionary is created on first read of Config, so reading this property
				// allocates it.
				if (this.config == null)
				{
					this.config = QAG.A();
				}
				return this.config;
			}
		}

		internal bool HasConfig
		{
			get
			{
				// Reads the field directly, so checking HasConfig never creates the dictionary; an
				// unused entry reports true only when its dictionary has more entries than the EOE
				// threshold.
				if (this.config != null)
				{
					return FFG.A(this.config) > EOE.A(19688);
				}
				return EOE.A(19692) != 0;
			}
		}

		internal string id;

		internal DateTime registrationTime;

		internal DateTime modifyTime;

		internal string email;

		internal Hashtable config;
	}

	internal class ClientRegistration
	{
		internal ArrayList mailboxes;

		internal Hashtable config;

		internal string id;

		private int clientKind;

		/// <summary>
		/// Shared marker time: an entry whose modifyTime equals this value counts as open in
		/// UpdateMailbox.
		/// </summary>
		internal static DateTime openEnd;

		internal QJE license;

		private string machineId = string.Empty;

		private string computerName = string.Empty;

		private DateTime registrationTime = DateTime.MinValue;

		private DateTime modifyTime = DateTime.MinValue;

		internal string personEmail = string.Empty;

		private string screenSize = string.Empty;

		private string signVersion = string.Empty;

		private float signVersionNumber = EOE.bpm(19832);

		private float clientVersion = EOE.bpm(19836);

		public ClientRegistration()
		{
			this.Initialize();
		}

		static ClientRegistration()
		{
			// Built once, from three constant values, before any instance exists.
			DCG.A(ref ClientRegistration.openEnd, EOE.A(19840), EOE.A(19844), EOE.A(19848));
		}

		public ArrayList Mailboxes
		{
			get
			{
				return this.mailboxes;
			}
		}

		public string Id
		{
			get
			{
				return this.id;
			}
		}

		public string MachineId
		{
			get
			{
				return this.machineId;
			}
			set
			{
				this.machineId = value;
			}
		}

		public string ComputerName
		{
			get
			{
				return this.computerName;
			}
			set
			{
				this.computerName = value;
			}
		}

		public DateTime RegistrationTime
		{
			get
			{
				return this.registrationTime;
			}
			set
			{
				this.registrationTime = value;
			}
		}

		public DateTime ModifyTime
		{
			get
			{
				return this.modifyTime;
			}
			set
			{
				this.modifyTime = value;
			}
		}

		public int ClientKind
		{
			get
			{
				return this.clientKind;
			}
			set
			{
				this.clientKind = value;
			}
		}

		public string ScreenSize
		{
			get
			{
				return this.screenSize;
			}
			set
			{
				this.screenSize = value;
			}
		}

		public string SignVersion
		{
			get
			{
				return this.signVersion;
			}
			set
			{
				this.signVersion = value;
			}
		}

		public float SignVersionNumber
		{
			get
			{
				return this.signVersionNumber;
			}
			set
			{
				this.signVersionNumber = value;
			}
		}

		public float ClientVersion
		{
			get
			{
				return this.clientVersion;
			}
			set
			{
				this.clientVersion = value;
			}
		}

		/// <summary>
		/// Gathers local data into fresh defaults. The screen and version steps sit in empty
		/// catches, so a failure there leaves the field initialisers' values in place.
		/// </summary>
		private void Initialize()
		{
			this.mailboxes = TBG.A();
			this.config = QAG.A();
			this.computerName = MFG.A(NFG.A());
			this.machineId = LFG.A();
			byte[] array = KeyValidator.ComputeHash(this.machineId, (uint)EOE.A(19696));
			// The machine id is replaced by the string form of its hash only when ComputeHash
			// returns more bytes than the threshold; otherwise the raw id is kept.
			if (array != null && array.Length > EOE.A(19700))
			{
				this.machineId = KWF.A(array);
			}
			try
			{
				this.clientKind = (int)JLE.A();
				Rectangle rectangle = JFG.A(KFG.A());
				int width = IFG.A(ref rectangle);
				int height = HFG.A(ref rectangle);
				// Joins the width and the height with a separator string.
				this.screenSize = ZJF.A(ZCG.A(ref width), DOE.A(34126), ZCG.A(ref height));
			}
			catch
			{
			}
			this.clientVersion = this.ToVersionNumber(VXF.A());
			try
			{
				Assembly assembly = GFG.A();
				AssemblyName assemblyName = ISE.A(assembly);
				this.signVersion = RXF.A(assemblyName);
				this.signVersionNumber = this.ToVersionNumber(HSE.A(assemblyName));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Adds the second component divided by a float divisor to the first component, using float
		/// division. The divisor depends on whether the second component is at most the EOE
		/// threshold.
		/// </summary>
		private float ToVersionNumber(Version e)
		{
			float num = QXF.A(e);
			if (PXF.A(e) <= EOE.A(19704))
			{
				num += PXF.A(e) / EOE.bpm(19708);
			}
			else
			{
				num += PXF.A(e) / EOE.bpm(19712);
			}
			return num;
		}

		public IDictionary Config
		{
			get
			{
				return this.config;
			}
		}

		/// <summary>
		/// Serialises the whole record; any exception yields the failure value, and the stream may
		/// then hold partial output. Writing also changes the record's timestamps.
		/// </summary>
		public bool Write(Stream stream)
		{
			bool result;
			try
			{
				// Stamps the times before they are written, so the output always carries a current
				// modifyTime, and registrationTime once it is first set.
				this.Touch();
				// Bytes pass through InvertedStream on the way to the caller's stream; Read must
				// wrap its stream the same way to parse them.
				InvertedStream lke = new InvertedStream(stream);
				XmlWriter xmlWriter = DGG.A(lke, EGG.A(EOE.A(19716) != 0));
				TFG.A(xmlWriter, DOE.A(34133));
				RFG.A(xmlWriter, DOE.A(34156), this.machineId);
				RFG.A(xmlWriter, DOE.A(34169), this.personEmail);
				RFG.A(xmlWriter, DOE.A(34208), this.computerName);
				RFG.A(xmlWriter, DOE.A(34213), this.registrationTime.Ticks.ToString(XFG.A(YFG.A())));
				RFG.A(xmlWriter, DOE.A(34232), this.modifyTime.Ticks.ToString(XFG.A(YFG.A())));
				RFG.A(xmlWriter, DOE.A(34247), this.clientKind.ToString(XFG.A(YFG.A())));
				RFG.A(xmlWriter, DOE.A(34272), this.screenSize);
				RFG.A(xmlWriter, DOE.A(31534), this.signVersion);
				RFG.A(xmlWriter, DOE.A(34305), this.signVersionNumber.ToString(XFG.A(YFG.A())));
				RFG.A(xmlWriter, DOE.A(34326), this.clientVersion.ToString(XFG.A(YFG.A())));
				// Each top-level config pair becomes a child element with key and value
				// attributes; a null value is written as a fixed placeholder string.
				IDictionaryEnumerator dictionaryEnumerator = AGG.A(this.config);
				try
				{
					while (KKF.A(dictionaryEnumerator))
					{
						DictionaryEntry dictionaryEntry = (DictionaryEntry)YBG.A(dictionaryEnumerator);
						TFG.A(xmlWriter, DOE.A(34347));
						RFG.A(xmlWriter, DOE.A(34356), SFG.A(ref dictionaryEntry) as string);
						XmlWriter argument = xmlWriter;
						string localName = DOE.A(8819);
						string defaultValue;
						if (UFG.A(ref dictionaryEntry) != null)
						{
							defaultValue = FPE.A(UFG.A(ref dictionaryEntry));
						}
						else
						{
							defaultValue = DOE.A(34365);
						}
						RFG.A(argument, localName, defaultValue);
						QFG.A(xmlWriter);
					}
				}
				finally
				{
					IDisposable disposable = dictionaryEnumerator as IDisposable;
					if (disposable != null)
					{
						JPE.A(disposable);
					}
				}
				// Each mailbox becomes a child element with email and both tick counts. Its config
				// pairs are nested inside it only when HasConfig is true, and unlike the top
				// level, a null value omits the value attribute.
				IEnumerator enumerator = ZBG.A(this.mailboxes);
				try
				{
					while (KKF.A(enumerator))
					{
						MailboxEntry entry = (MailboxEntry)YBG.A(enumerator);
						TFG.A(xmlWriter, DOE.A(34378));
						RFG.A(xmlWriter, DOE.A(34356), entry.email);
						RFG.A(xmlWriter, DOE.A(34213), entry.RegistrationTime.Ticks.ToString(XFG.A(YFG.A())));
						RFG.A(xmlWriter, DOE.A(34232), entry.modifyTime.Ticks.ToString(XFG.A(YFG.A())));
						if (entry.HasConfig)
						{
							dictionaryEnumerator = VFG.A(entry.Config);
							try
							{
								while (KKF.A(dictionaryEnumerator))
								{
									DictionaryEntry dictionaryEntry2 = (DictionaryEntry)YBG.A(dictionaryEnumerator);
									string text = (UFG.A(ref dictionaryEntry2) != null) ? FPE.A(UFG.A(ref dictionaryEntry2)) : null;
									TFG.A(xmlWriter, DOE.A(34347));
									RFG.A(xmlWriter, DOE.A(34356), FPE.A(SFG.A(ref dictionaryEntry2)));
									if (text != null)
									{
										RFG.A(xmlWriter, DOE.A(8819), text);
									}
									QFG.A(xmlWriter);
								}
							}
							finally
							{
								IDisposable disposable2 = dictionaryEnumerator as IDisposable;
								if (disposable2 != null)
								{
									JPE.A(disposable2);
								}
							}
						}
						QFG.A(xmlWriter);
					}
				}
				finally
				{
					IDisposable disposable3 = enumerator as IDisposable;
					if (disposable3 != null)
					{
						JPE.A(disposable3);
					}
				}
				// Closes the root, finishes the document and releases the writer before reporting
				// success.
				QFG.A(xmlWriter);
				PFG.A(xmlWriter);
				OFG.A(xmlWriter);
				result = (EOE.A(19720) != 0);
			}
			catch
			{
				result = EOE.A(19724) != 0;
			}
			return result;
		}

		/// <summary>
		/// Starting from a new ClientRegistration runs Initialize, so local machine data is
		/// collected and then overwritten by the stored attributes. A missing attribute falls back
		/// to the given default; any exception returns null.
		/// </summary>
		internal static ClientRegistration Read(Stream stream)
		{
			try
			{
				ClientRegistration registration = new ClientRegistration();
				InvertedStream lke = new InvertedStream(stream);
				XmlReader xmlReader = IGG.A(lke);
				ELE document = ELE.A(xmlReader);
				ELE root = document.Root;
				Guid guid = GGG.A();
				// The id is not stored in the XML, so every Read produces a new id, even for the
				// same bytes.
				registration.id = ADG.A(ref guid, DOE.A(34393));
				registration.machineId = root.I(DOE.A(34156), string.Empty);
				registration.personEmail = root.I(DOE.A(34169), string.Empty);
				registration.computerName = root.I(DOE.A(34208), string.Empty);
				registration.registrationTime = root.D(DOE.A(34213), DateTime.MinValue);
				// A missing modify time defaults to DateTime.MaxValue, while a missing
				// registration time defaults to MinValue.
				registration.modifyTime = root.D(DOE.A(34232), DateTime.MaxValue);
				registration.clientKind = root.A(DOE.A(34247), EOE.A(19728));
				registration.screenSize = root.I(DOE.A(34272), string.Empty);
				registration.signVersion = root.I(DOE.A(31534), string.Empty);
				registration.signVersionNumber = root.C(DOE.A(34305), EOE.bpm(19732));
				registration.clientVersion = root.C(DOE.A(34326), EOE.bpm(19736));
				IEnumerator enumerator = ZBG.A(root.Children);
				IDisposable disposable;
				try
				{
					while (KKF.A(enumerator))
					{
						ELE element = (ELE)YBG.A(enumerator);
						// The element name picks the branch: mailbox elements and config elements;
						// any other child is ignored.
						if (GGF.A(element.ra, DOE.A(34378)))
						{
							string text = element.I(DOE.A(34356), string.Empty);
							// Missing mailbox times default to the same clock value that Touch
							// uses.
							DateTime dateTime = element.D(DOE.A(34213), HGG.A());
							DateTime dateTime2 = element.D(DOE.A(34232), HGG.A());
							MailboxEntry entry = new MailboxEntry(text, dateTime, dateTime2);
							guid = GGG.A();
							entry.id = ADG.A(ref guid, DOE.A(34393));
							if (element.HasChildren)
							{
								IEnumerator enumerator2 = ZBG.A(element.Children);
								try
								{
									while (KKF.A(enumerator2))
									{
										ELE child = (ELE)YBG.A(enumerator2);
										// Nested entries without a key are skipped; the value may
										// be null, and it is stored as is.
										text = child.I(DOE.A(34356), null);
										if (text != null)
										{
											string text2 = child.I(DOE.A(8819), null);
											FGG.A(entry.Config, text, text2);
										}
									}
								}
								finally
								{
									disposable = (enumerator2 as IDisposable);
									if (disposable != null)
									{
										JPE.A(disposable);
									}
								}
							}
							int num = UBG.A(registration.mailboxes, entry);
						}
						else if (GGF.A(element.ra, DOE.A(34347)))
						{
							string key = element.I(DOE.A(34356), string.Empty);
							string value = element.I(DOE.A(8819), string.Empty);
							// The key default is string.Empty, so this check never fails; an
							// element without a key adds an empty-string key.
							if (key != null)
							{
								BWF.A(registration.config, key, value);
							}
						}
					}
				}
				finally
				{
					disposable = (enumerator as IDisposable);
					if (disposable != null)
					{
						JPE.A(disposable);
					}
				}
				return registration;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// registrationTime is set only while it still holds DateTime.MinValue; modifyTime is
		/// refreshed on every call.
		/// </summary>
		private void Touch()
		{
			if (GWF.A(this.registrationTime, DateTime.MinValue))
			{
				this.registrationTime = HGG.A();
			}
			this.modifyTime = HGG.A();
		}

		public MailboxEntry AddMailbox(string email)
		{
			return this.UpdateMailbox(email, (BLE)EOE.A(19740));
		}

		public MailboxEntry OpenMailbox(string email)
		{
			return this.UpdateMailbox(email, (BLE)EOE.A(19744));
		}

		public MailboxEntry CloseMailbox(string email)
		{
			return this.UpdateMailbox(email, (BLE)EOE.A(19748));
		}

		/// <summary>
		/// Mode 0 appends an entry with both times set to now. The open mode appends an entry whose
		/// modifyTime is openEnd. Any other mode closes the newest open entry for the email by
		/// stamping now, and returns null if none matches. Touch runs in every case. Example: open
		/// a twice, then close a, and only the second entry is closed.
		/// </summary>
		internal MailboxEntry UpdateMailbox(string email, BLE mode)
		{
			MailboxEntry entry = null;
			this.Touch();
			DateTime dateTime = HGG.A();
			if (mode == 0)
			{
				entry = new MailboxEntry(email, dateTime, dateTime);
				int num = UBG.A(this.mailboxes, entry);
			}
			else if ((int)mode == EOE.A(19752))
			{
				entry = new MailboxEntry(email, dateTime, ClientRegistration.openEnd);
				int num2 = UBG.A(this.mailboxes, entry);
			}
			else
			{
				// Walks from the last index down, so the most recently added open entry is matched
				// first.
				for (int i = LCG.A(this.mailboxes) - EOE.A(19756); i >= EOE.A(19764); i -= EOE.A(19760))
				{
					MailboxEntry candidate = MCG.A(this.mailboxes, i) as MailboxEntry;
					if (GWF.A(candidate.modifyTime, ClientRegistration.openEnd) && GGF.A(candidate.email, email))
					{
						candidate.modifyTime = dateTime;
						entry = candidate;
						break;
					}
				}
			}
			return entry;
		}

		public QJE License
		{
			get
			{
				return this.license;
			}
			set
			{
				// personEmail follows the license: it is derived from the serial number, cleared
				// when the license is null, and written by Write.
				this.license = value;
				if (this.license != null)
				{
					long hb = this.license.SerialNumber;
					this.personEmail = JGG.A(ref hb);
					return;
				}
				this.personEmail = string.Empty;
			}
		}

		public bool VerifyFile(string path)
		{
			// The file stream is disposed in finally, even when Verify throws.
			FileStream fileStream = KGG.A(path);
			bool result;
			try
			{
				result = this.Verify(fileStream);
			}
			finally
			{
				IDisposable disposable = fileStream;
				if (disposable != null)
				{
					JPE.A(disposable);
				}
			}
			return result;
		}

		public bool Verify(Stream stream)
		{
			// The buffer is sized to the stream's length and filled by one read call; a short read
			// returns the failure value without contacting the server.
			byte[] array = new byte[NDG.A(stream)];
			if (PDG.A(stream, array, EOE.A(19768), array.Length) == array.Length)
			{
				return this.CheckData(array);
			}
			return EOE.A(19772) != 0;
		}

		/// <summary>
		/// Counters are reset first, so a missing folder reports zero of zero. A CheckData
		/// exception stops the loop and propagates, leaving the counts partial. Each file that
		/// verifies is passed to JAG.A.
		/// </summary>
		public void VerifyFolder(string folder, string extension, ref int verified, ref int total)
		{
			verified = EOE.A(19776);
			total = EOE.A(19780);
			if (!ERF.A(folder))
			{
				return;
			}
			string[] array = LGG.A(folder, NRE.A(DOE.A(25532), extension));
			foreach (string file in array)
			{
				total = total + EOE.A(19788);
				if (this.VerifyFile(file))
				{
					verified = verified + EOE.A(19792);
					JAG.A(file);
				}
			}
		}

		/// <summary>
		/// Requires a license with a non-empty IB, or it throws. It then checks the record's own
		/// freshly written bytes; because Write calls Touch, validating also updates modifyTime.
		/// </summary>
		public bool Validate()
		{
			if (this.license == null)
			{
				throw CWF.A(DOE.A(34396));
			}
			if (CommonUtilities.IsNullOrEmptyString(this.license.IB))
			{
				throw CWF.A(DOE.A(34467));
			}
			MemoryStream memoryStream = WZF.A();
			if (this.Write(memoryStream))
			{
				byte[] data = QZF.A(memoryStream);
				return this.CheckData(data);
			}
			return EOE.A(19800) != 0;
		}

		public bool Verify(byte[] data)
		{
			return this.CheckData(data);
		}

		/// <summary>
		/// Sends the string form of the data, with the license's hh value, to the server, and
		/// parses the reply as an integer. A mismatch with the local byte count throws. The license
		/// must be set: only Validate checks this, while the Verify overloads do not.
		/// </summary>
		internal bool CheckData(byte[] data)
		{
			string text = KWF.A(data);
			string[] array = new string[]
			{
				DOE.A(34566),
				DOE.A(26492)
			};
			string[] array2 = new string[]
			{
				text,
				this.license.hh
			};
			string text2 = this.license.QueryServer(DOE.A(34585), array, array2);
			int num = CDF.A(text2);
			if (num != data.Length)
			{
				throw AWF.A(KRE.A(DOE.A(34616), data.Length, num));
			}
			return EOE.A(19828) != 0;
		}
	}
}
