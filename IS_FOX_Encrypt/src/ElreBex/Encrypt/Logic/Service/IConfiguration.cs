namespace ElreBex.Encrypt.Logic.Service
{
    /// <summary>
    /// The product configuration (edition, central management, software update). Each area adds
    /// the members its code reads in its own part.
    /// </summary>
    public partial interface IConfiguration
    {
        bool IsNonEnterprise { get; }
    }
}
