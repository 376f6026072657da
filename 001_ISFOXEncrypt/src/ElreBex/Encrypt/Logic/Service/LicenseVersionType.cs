namespace ElreBex.Encrypt.Logic.Service
{
    /// <summary>
    /// The kinds of licence a licence record can hold.
    /// </summary>
    public enum LicenseVersionType
    {
        Demo,
        Basic,
        Private,
        Single,
        Multi,
        Enterprise
    }
}
