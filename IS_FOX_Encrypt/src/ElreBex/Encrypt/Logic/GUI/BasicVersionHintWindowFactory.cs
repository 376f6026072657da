namespace ElreBex.Encrypt.Logic.GUI
{
    using IS_FOX_Encrypt;

    public class BasicVersionHintWindowFactory
    {
        /// <summary>
        /// The hint that the function is not part of the basic version.
        /// </summary>
        public HintWindow Create()
        {
            return new HintWindow(TrialHasExpired.liteVersion, 400, 150);
        }
    }
}
