namespace ElreBex.Encrypt.Logic.Shared
{
    /// <summary>
    /// Which trial notice to show.
    /// </summary>
    public enum TrialWindowItem
    {
        HeaderAndLicenseExpired,
        HeaderAndTrialTimeExpired,
        OnEncryptionClick
    }
}
