namespace ElreBex.Encrypt.DbAccessLayer
{
    using System.Collections.Generic;

    /// <summary>
    /// The content of the licence store file: the encrypted licence records, the base licence
    /// codes they were issued for, the store's configuration version and the licence version the
    /// add-in last ran with.
    /// </summary>
    public class LicenseStore
    {
        public int ConfigVersion { get; set; }

        public string LicenseVersion { get; set; }

        public List<string> BaseLicenseCodes { get; set; } = new List<string>();

        public List<string> Licenses { get; set; } = new List<string>();
    }
}
