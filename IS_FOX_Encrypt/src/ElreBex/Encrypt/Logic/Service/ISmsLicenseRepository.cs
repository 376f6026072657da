namespace ElreBex.Encrypt.Logic.Service
{
    /// <summary>
    /// The SMS licences of the client.
    /// </summary>
    public interface ISmsLicenseRepository
    {
    }
}
