namespace ElreBex.Encrypt.Logic.Service
{
    public partial class Configuration
    {
        public bool AutomaticActivation { get; set; }

        /// <summary>
        /// Whether the automatic activation also confirms the activation window.
        /// </summary>
        public bool ClickButtonOnAutomaticActivation { get; set; }

        /// <summary>
        /// Whether new activations are sent without the user's name.
        /// </summary>
        public bool AnonymousNew { get; set; }
    }
}
