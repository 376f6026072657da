namespace ElreBex.Encrypt.Logic.Model
{
    /// <summary>
    /// The outcome of a licence check as the licence server reports it.
    /// </summary>
    public enum LicenseResult
    {
        Valid,
        HostNotLicensed,
        HostIdMismatch,
        HostDuplicated,
        HostInactive,
        LicenseCorrupted,
        MixedServerType,
        OldVersion,
        TrialEnded,
        TrialExpired,
        ReevaluationNeeded,
        LicensedHostWasRenamed
    }
}
