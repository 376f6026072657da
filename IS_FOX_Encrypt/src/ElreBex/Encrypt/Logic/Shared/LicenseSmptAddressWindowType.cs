namespace ElreBex.Encrypt.Logic.Shared
{
    /// <summary>
    /// Which addresses the address window offers.
    /// </summary>
    public enum LicenseSmptAddressWindowType
    {
        OnlyOwner,
        All,
        AllExistingsOnly,
        OnlyAdditionalSmtpAddressWindow,
        OnlyManagentWindow
    }
}
