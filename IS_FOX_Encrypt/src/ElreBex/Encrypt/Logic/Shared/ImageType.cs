namespace ElreBex.Encrypt.Logic.Shared
{
    /// <summary>
    /// The ribbon images; each name is the key of its bitmap in the ResourceHelper resources.
    /// </summary>
    public enum ImageType
    {
        Encrypt48,
        Isfox32,
        IsfoxPasswordManagement48,
        EncryptZip48,
        Help32,
        Password48,
        DecryptZip48,
        Settings48Process,
        SMS48,
        info
    }
}
