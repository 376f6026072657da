namespace ElreBex.Shared.Data
{
    /// <summary>
    /// One mail address of an Outlook account. A plain string converts to it implicitly.
    /// </summary>
    public class SmtpAddress
    {
        public SmtpAddress(string address)
        {
            this.Address = address;
        }

        public string Address { get; }

        public static implicit operator SmtpAddress(string address)
        {
            return new SmtpAddress(address);
        }

        public override string ToString()
        {
            return this.Address;
        }
    }
}
