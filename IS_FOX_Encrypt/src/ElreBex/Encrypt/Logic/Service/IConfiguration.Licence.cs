namespace ElreBex.Encrypt.Logic.Service
{
    public partial interface IConfiguration
    {
        /// <summary>
        /// Whether licences are activated at the licence server without asking.
        /// </summary>
        bool AutomaticActivation { get; set; }

        bool ClickButtonOnAutomaticActivation { set; }

        bool AnonymousNew { set; }
    }
}
