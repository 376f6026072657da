namespace ElreBex.PolicyManager.Logic.ConfigurationOutlook
{
  /// <summary>
  /// The encryption settings of the Outlook configuration: what goes into the password ZIP, how it
  /// is encrypted, how the password is made and shown, and the texts the encrypted mail carries.
  /// The encryption settings dialog reads and writes the same properties.
  /// </summary>
  public partial class ConfigurationClassOutlook
  {
    /// <summary>The mail text goes into the ZIP and the mail gets the encrypted-mail text.</summary>
    public bool AlwaysEncryptFullMail { get; set; } = true;

    /// <summary>The mail text also goes into the ZIP as a plain .txt file.</summary>
    public bool IncludeMailAsTxt { get; set; }

    /// <summary>ZipCrypto may be chosen only while this is on.</summary>
    public bool EnableWeakZipEncryption { get; set; }

    public bool ActivateOldZipEncryption { get; set; }

    public bool ZipPreferredEncryptionIsZip { get; set; }

    /// <summary>Strong = AES-256, ZipCrypto = the old ZIP 2.0 encryption.</summary>
    public OptionsClasses.ZipDefaultEncryption ZipDefaultEncryption { get; set; } = OptionsClasses.ZipDefaultEncryption.Strong;

    /// <summary>Generated passwords also use special characters.</summary>
    public bool SecureZipPasswords { get; set; }

    public int ZipPasswordLength { get; set; } = 20;

    public bool EnablePasswordGenerator { get; set; } = true;

    public bool EnableShowPasswordInClearText { get; set; }

    /// <summary>The account-selection step runs even when the client is centrally managed.</summary>
    public bool ForceWarningCentralManaged { get; set; }

    public bool AddTextToEncryptedAttachments { get; set; }

    public string EncryptedAttachmentsText { get; set; } = "Die Anhänge dieser E-Mail wurden verschlüsselt.";

    public string EncryptedEmailText { get; set; } = "Diese E-Mail wurde verschlüsselt. Inhalt und Anhänge befinden sich im angehängten ZIP-Archiv.";

    public string EncryptedHTMLEmailText { get; set; } = "<p>Diese E-Mail wurde verschlüsselt. Inhalt und Anhänge befinden sich im angehängten ZIP-Archiv.</p>";

    public string ZipEncryptionHighEncryptionText { get; set; } = "Das Archiv ist mit AES-256 verschlüsselt.";

    public string HTMLZipEncryptionHighEncryptionText { get; set; } = "<p>Das Archiv ist mit AES-256 verschlüsselt.</p>";
  }
}
