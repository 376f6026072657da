namespace ElreBex.Encrypt.Logic.Service
{
    /// <summary>
    /// The kinds of licence a licence record can hold; None for no licence.
    /// </summary>
    public enum LicenseVersionType
    {
        None,
        Demo,
        Basic,
        Private,
        Single,
        Multi,
        Enterprise
    }
}
