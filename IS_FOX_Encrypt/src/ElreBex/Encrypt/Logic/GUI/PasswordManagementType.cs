namespace ElreBex.Encrypt.Logic.GUI
{
    public enum PasswordManagementType
    {
        /// <summary>The ZIP passwords stored for encrypted mails.</summary>
        DefaultPassword
    }
}
