namespace ElreBex.PolicyManager.Logic.GlobalShared.Constants.Enums
{
    /// <summary>
    /// Format of the SMS text; the SMS texts window lists the values in this order.
    /// </summary>
    public enum SmsTextFormatName
    {
        ShortUrl,
        ShortUrlCompanyWebsite,
        ShortUrlCompanyShop
    }
}
