namespace ElreBex.Encrypt.Logic.Service
{
    /// <summary>
    /// How a request to the licence server ended.
    /// </summary>
    public enum LicenseWsResult
    {
        Success,
        LicenseExpired,
        LicenseLimitReached,
        Error
    }
}
