namespace ElreBex.Shared.Data
{
    using System.Collections.Generic;
    using Microsoft.Office.Interop.Outlook;

    public static class AccountsExtension
    {
        /// <summary>
        /// The SMTP addresses of the Outlook accounts; accounts without one are left out.
        /// </summary>
        public static List<SmtpAddress> ToSmtpAddressList(this Accounts accounts)
        {
            var addresses = new List<SmtpAddress>();
            foreach (Account account in accounts)
            {
                if (!string.IsNullOrEmpty(account.SmtpAddress))
                    addresses.Add(account.SmtpAddress);
            }
            return addresses;
        }

        public static bool HasMoreThanOneAccount(this Accounts accounts)
        {
            return accounts.Count > 1;
        }
    }
}
