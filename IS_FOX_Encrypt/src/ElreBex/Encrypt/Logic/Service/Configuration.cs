namespace ElreBex.Encrypt.Logic.Service
{
    /// <summary>
    /// The product configuration, kept as an XML file in the add-in's local folder. Without a file
    /// every setting has its default: a non-enterprise client, not centrally managed, with software
    /// update allowed.
    /// </summary>
    public partial class Configuration : IConfiguration
    {
        public bool IsNonEnterprise { get; set; } = true;

        public bool CentrallyManaged { get; set; }

        public bool SoftwareUpdateDisabled { get; set; }
    }
}
