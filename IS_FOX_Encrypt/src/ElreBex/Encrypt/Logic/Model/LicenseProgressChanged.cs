namespace ElreBex.Encrypt.Logic.Model
{
    /// <summary>
    /// What a licence check reports while it runs: the result the licence server gave
    /// (a LicenseResult) and the server's message.
    /// </summary>
    public class LicenseProgressChanged
    {
        public LicenseProgressChanged(LicenseResult result, string message)
        {
            this.Result = result;
            this.Message = message;
        }

        public object Result { get; }

        public string Message { get; }
    }
}
