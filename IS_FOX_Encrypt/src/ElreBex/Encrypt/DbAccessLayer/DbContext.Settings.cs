namespace ElreBex.Encrypt.DbAccessLayer
{
    public partial class DbContext
    {
        /// <summary>
        /// The SMS account stored for this client.
        /// </summary>
        public SmsAccountRepository SmsAccounts
        {
            get { return new SmsAccountRepository(); }
        }
    }
}
