namespace ElreBex.Encrypt.DbAccessLayer
{
    /// <summary>
    /// One enterprise database configuration of the local store: the administrator it belongs to,
    /// the SHA-256 hash of its export password and whether an export needs local admin rights.
    /// </summary>
    public class DatabaseConfig
    {
        public string AdminGuid { get; set; }

        public string PasswordHash { get; set; }

        public bool RequiresLocalAdminRights { get; set; }
    }
}
