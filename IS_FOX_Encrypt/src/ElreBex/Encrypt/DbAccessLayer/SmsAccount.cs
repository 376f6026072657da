namespace ElreBex.Encrypt.DbAccessLayer
{
    /// <summary>
    /// The SMS account of this client at the SMS gateway.
    /// </summary>
    public class SmsAccount
    {
        public string AccountId { get; set; }
    }
}
