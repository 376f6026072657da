using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using IS_FOX_Encrypt;
using ElreBex.Shared.Data.Com;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Office.Interop.Outlook;
using PolicyOptions = ElreBex.PolicyManager.Logic.ConfigurationOutlook.OptionsClasses;

namespace ElreBex.Encrypt.Logic.Service
{
  /// <summary>
  /// Puts a mail's attachments (and, as the settings say, its text) into one password ZIP that
  /// replaces them, and takes them out again. A mail encrypted here carries the user property
  /// MarkerName, whose value is the id under which its password is stored.
  /// </summary>
  public class MailZipEncryption
  {
    public const string ZipFileName = "verschluesselt.zip";
    public const string MarkerName = "ZipEncryptionId";
    public const string HtmlTextEntry = "Mailtext.html";
    public const string PlainTextEntry = "Mailtext.txt";

    /// <summary>ZIP entry comment of the entry that holds the mail text in place of the body.</summary>
    private const string MailTextComment = "Mailtext";

    /// <summary>ZIP entry comment of the plain-text copy added by IncludeMailAsTxt.</summary>
    private const string MailTextCopyComment = "Mailtext-Kopie";

    private readonly ConfigurationClassOutlook configuration;

    public MailZipEncryption(ConfigurationClassOutlook configuration)
    {
      this.configuration = configuration;
    }

    /// <summary>
    /// The id the add-in marked the mail with, or null for a mail it did not encrypt.
    /// </summary>
    public static string GetMailId(MailItem mailItem)
    {
      using (ComReleaseWrapper<UserProperties> properties = mailItem.UserProperties.WithComCleanup<UserProperties>())
      {
        using (ComReleaseWrapper<UserProperty> marker = properties.ComObject.Find(MailZipEncryption.MarkerName).WithComCleanup<UserProperty>())
          return marker.IsNull() ? null : marker.ComObject.Value as string;
      }
    }

    /// <summary>
    /// Replaces the attachments with one password ZIP. Unless only the attachments are asked for,
    /// the mail text goes in as well when AlwaysEncryptFullMail is on (and is replaced by the
    /// encrypted-mail text), and a plain-text copy when IncludeMailAsTxt is on. The mail is saved,
    /// as Decrypt does. Returns the mail's id, or null when there is nothing to encrypt (the mail
    /// is then left as it was).
    /// </summary>
    public string Encrypt(MailItem mailItem, string password, bool attachmentsOnly)
    {
      bool encryptText = !attachmentsOnly && this.configuration.AlwaysEncryptFullMail;
      bool includeTextCopy = !attachmentsOnly && this.configuration.IncludeMailAsTxt;
      bool htmlMail = mailItem.BodyFormat == OlBodyFormat.olFormatHTML;
      bool strong = this.configuration.ZipDefaultEncryption == PolicyOptions.ZipDefaultEncryption.Strong;
      string folder = MailZipEncryption.CreateWorkFolder();
      try
      {
        using (ComReleaseWrapper<Attachments> attachments = mailItem.Attachments.WithComCleanup<Attachments>())
        {
          int count = attachments.ComObject.Count;
          if (count == 0 && !encryptText && !includeTextCopy)
            return null;
          string zipPath = Path.Combine(folder, MailZipEncryption.ZipFileName);
          using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipPath)))
          {
            zip.Password = password;
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int index = 1; index <= count; ++index)
            {
              using (ComReleaseWrapper<Attachment> attachment = attachments.ComObject[index].WithComCleanup<Attachment>())
              {
                string file = Path.Combine(folder, index.ToString(), attachment.ComObject.FileName);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                attachment.ComObject.SaveAsFile(file);
                MailZipEncryption.AddEntry(zip, MailZipEncryption.UniqueName(names, attachment.ComObject.FileName), File.ReadAllBytes(file), null, strong);
              }
            }
            if (encryptText)
            {
              if (htmlMail)
                MailZipEncryption.AddEntry(zip, MailZipEncryption.UniqueName(names, MailZipEncryption.HtmlTextEntry), Encoding.UTF8.GetBytes(mailItem.HTMLBody ?? string.Empty), MailZipEncryption.MailTextComment, strong);
              else
                MailZipEncryption.AddEntry(zip, MailZipEncryption.UniqueName(names, MailZipEncryption.PlainTextEntry), Encoding.UTF8.GetBytes(mailItem.Body ?? string.Empty), MailZipEncryption.MailTextComment, strong);
            }
            if (includeTextCopy && (htmlMail || !encryptText))
              MailZipEncryption.AddEntry(zip, MailZipEncryption.UniqueName(names, MailZipEncryption.PlainTextEntry), Encoding.UTF8.GetBytes(mailItem.Body ?? string.Empty), MailZipEncryption.MailTextCopyComment, strong);
          }
          for (int index = count; index >= 1; --index)
            attachments.ComObject.Remove(index);
          using (attachments.ComObject.Add(zipPath).WithComCleanup<Attachment>())
          {
          }
        }
        this.ReplaceText(mailItem, encryptText, htmlMail, strong);
        string mailId = Guid.NewGuid().ToString("N");
        using (ComReleaseWrapper<UserProperties> properties = mailItem.UserProperties.WithComCleanup<UserProperties>())
        {
          using (ComReleaseWrapper<UserProperty> marker = (properties.ComObject.Find(MailZipEncryption.MarkerName) ?? properties.ComObject.Add(MailZipEncryption.MarkerName, OlUserPropertyType.olText)).WithComCleanup<UserProperty>())
            marker.ComObject.Value = mailId;
        }
        mailItem.Save();
        return mailId;
      }
      finally
      {
        Directory.Delete(folder, true);
      }
    }

    /// <summary>
    /// True when one of the attachments is a ZIP with an encrypted entry.
    /// </summary>
    public bool ContainsEncryptedZip(MailItem mailItem)
    {
      string folder = MailZipEncryption.CreateWorkFolder();
      try
      {
        return MailZipEncryption.FindZipAttachment(mailItem, folder) > 0;
      }
      finally
      {
        Directory.Delete(folder, true);
      }
    }

    /// <summary>
    /// Opens the mail's password ZIP and puts its files back as attachments and its mail text
    /// back as the body. Every entry is read before the mail is touched, so a wrong password
    /// (SharpZipBaseException) leaves the mail as it was. Returns false when the mail has no encrypted ZIP.
    /// </summary>
    public bool Decrypt(MailItem mailItem, string password)
    {
      string folder = MailZipEncryption.CreateWorkFolder();
      try
      {
        int zipIndex = MailZipEncryption.FindZipAttachment(mailItem, folder);
        if (zipIndex == 0)
          return false;
        List<KeyValuePair<ZipEntry, byte[]>> entries = new List<KeyValuePair<ZipEntry, byte[]>>();
        using (ZipFile zip = new ZipFile(Path.Combine(folder, MailZipEncryption.ZipFileName)))
        {
          zip.Password = password;
          foreach (ZipEntry entry in zip)
          {
            if (!entry.IsFile)
              continue;
            using (Stream input = zip.GetInputStream(entry))
            {
              using (MemoryStream content = new MemoryStream())
              {
                input.CopyTo(content);
                entries.Add(new KeyValuePair<ZipEntry, byte[]>(entry, content.ToArray()));
              }
            }
          }
        }
        using (ComReleaseWrapper<Attachments> attachments = mailItem.Attachments.WithComCleanup<Attachments>())
        {
          attachments.ComObject.Remove(zipIndex);
          for (int index = 0; index < entries.Count; ++index)
          {
            ZipEntry entry = entries[index].Key;
            if (entry.Comment == MailZipEncryption.MailTextComment)
            {
              if (entry.Name.EndsWith(".html", StringComparison.OrdinalIgnoreCase))
                mailItem.HTMLBody = Encoding.UTF8.GetString(entries[index].Value);
              else
                mailItem.Body = Encoding.UTF8.GetString(entries[index].Value);
            }
            else if (entry.Comment != MailZipEncryption.MailTextCopyComment)
            {
              string file = Path.Combine(folder, "out", index.ToString(), Path.GetFileName(entry.Name));
              Directory.CreateDirectory(Path.GetDirectoryName(file));
              File.WriteAllBytes(file, entries[index].Value);
              using (attachments.ComObject.Add(file).WithComCleanup<Attachment>())
              {
              }
            }
          }
        }
        using (ComReleaseWrapper<UserProperties> properties = mailItem.UserProperties.WithComCleanup<UserProperties>())
        {
          using (ComReleaseWrapper<UserProperty> marker = properties.ComObject.Find(MailZipEncryption.MarkerName).WithComCleanup<UserProperty>())
          {
            if (!marker.IsNull())
              marker.ComObject.Delete();
          }
        }
        mailItem.Save();
        return true;
      }
      finally
      {
        Directory.Delete(folder, true);
      }
    }

    private void ReplaceText(MailItem mailItem, bool encryptText, bool htmlMail, bool strong)
    {
      if (encryptText)
      {
        if (htmlMail)
          mailItem.HTMLBody = "<html><body>" + this.configuration.EncryptedHTMLEmailText + (strong ? this.configuration.HTMLZipEncryptionHighEncryptionText : string.Empty) + "</body></html>";
        else
          mailItem.Body = this.configuration.EncryptedEmailText + (strong ? Environment.NewLine + this.configuration.ZipEncryptionHighEncryptionText : string.Empty);
      }
      else if (this.configuration.AddTextToEncryptedAttachments)
      {
        if (htmlMail)
        {
          string html = mailItem.HTMLBody ?? string.Empty;
          int bodyEnd = html.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
          string text = "<p>" + this.configuration.EncryptedAttachmentsText + "</p>";
          mailItem.HTMLBody = bodyEnd < 0 ? html + text : html.Insert(bodyEnd, text);
        }
        else
          mailItem.Body = mailItem.Body + Environment.NewLine + this.configuration.EncryptedAttachmentsText;
      }
    }

    /// <summary>
    /// The index of the add-in's ZIP attachment, else of the first ZIP attachment with an
    /// encrypted entry, or 0. The ZIP is left in the folder under ZipFileName.
    /// </summary>
    private static int FindZipAttachment(MailItem mailItem, string folder)
    {
      string zipPath = Path.Combine(folder, MailZipEncryption.ZipFileName);
      using (ComReleaseWrapper<Attachments> attachments = mailItem.Attachments.WithComCleanup<Attachments>())
      {
        int found = 0;
        for (int index = 1; index <= attachments.ComObject.Count; ++index)
        {
          using (ComReleaseWrapper<Attachment> attachment = attachments.ComObject[index].WithComCleanup<Attachment>())
          {
            string fileName = attachment.ComObject.FileName ?? string.Empty;
            if (!fileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
              continue;
            attachment.ComObject.SaveAsFile(zipPath);
            if (!MailZipEncryption.HasEncryptedEntry(zipPath))
              continue;
            if (string.Equals(fileName, MailZipEncryption.ZipFileName, StringComparison.OrdinalIgnoreCase))
              return index;
            if (found == 0)
              found = index;
          }
        }
        if (found != 0)
        {
          using (ComReleaseWrapper<Attachment> attachment = attachments.ComObject[found].WithComCleanup<Attachment>())
            attachment.ComObject.SaveAsFile(zipPath);
        }
        return found;
      }
    }

    private static bool HasEncryptedEntry(string zipPath)
    {
      try
      {
        using (ZipFile zip = new ZipFile(zipPath))
        {
          foreach (ZipEntry entry in zip)
          {
            if (entry.IsCrypted)
              return true;
          }
        }
      }
      catch (ZipException)
      {
      }
      return false;
    }

    private static void AddEntry(ZipOutputStream zip, string name, byte[] content, string comment, bool strong)
    {
      ZipEntry entry = new ZipEntry(name)
      {
        DateTime = DateTime.Now,
        IsUnicodeText = true,
        Comment = comment
      };
      if (strong)
        entry.AESKeySize = 256;
      zip.PutNextEntry(entry);
      zip.Write(content, 0, content.Length);
      zip.CloseEntry();
    }

    private static string UniqueName(HashSet<string> names, string name)
    {
      string unique = name;
      for (int number = 2; !names.Add(unique); ++number)
        unique = Path.GetFileNameWithoutExtension(name) + " (" + number + ")" + Path.GetExtension(name);
      return unique;
    }

    private static string CreateWorkFolder()
    {
      string folder = Path.Combine(LocalStorage.GetLocalFolder(), "Zip", Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(folder);
      return folder;
    }
  }
}
