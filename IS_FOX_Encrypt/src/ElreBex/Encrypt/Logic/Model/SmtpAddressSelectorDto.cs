namespace ElreBex.Encrypt.Logic.Model
{
    using ElreBex.Shared.Data;

    /// <summary>
    /// The address the user chose and whether it is sent through the OpenPassword interface.
    /// </summary>
    public class SmtpAddressSelectorDto
    {
        private readonly bool _openCloudPassword;

        public SmtpAddressSelectorDto(SmtpAddress selectedSmtpAddress, bool openCloudPassword)
        {
            this.SelectedSmtpAddress = selectedSmtpAddress;
            this._openCloudPassword = openCloudPassword;
        }

        public SmtpAddress SelectedSmtpAddress { get; }

        public bool IsOpenCloudPassword()
        {
            return this._openCloudPassword;
        }
    }
}
