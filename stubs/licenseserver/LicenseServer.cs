// Stand-in for the vendor's licence server (the licensing web service the add-in asks to check a
// licence code or to issue a licence code for a mail address). The real server cannot be reached
// from here, so this stand-in is always reachable and ALWAYS REFUSES: every request is answered
// with "host not licensed" and a message saying so. No licence is ever issued by it.
namespace LicenseServer
{
    using System;

    /// <summary>
    /// The server's answer: whether it accepted the request and, when it did not, why.
    /// </summary>
    public class LicenseServerResponse
    {
        public bool Accepted { get; set; }

        /// <summary>
        /// The reason of a refusal (a LicenseResult name).
        /// </summary>
        public string Refusal { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// The kind and expiry of the issued licence (only when accepted).
        /// </summary>
        public string LicenseType { get; set; }

        public DateTime ExpiryDate { get; set; }
    }

    public static class LicenseService
    {
        /// <summary>
        /// The stand-in is always reachable.
        /// </summary>
        public static bool Ping()
        {
            return true;
        }

        public static LicenseServerResponse CheckLicense(string licenseCode, string smtpAddress, string clientLicenseCode, int language)
        {
            return Refuse(licenseCode);
        }

        public static LicenseServerResponse RequestLicenseCode(string licenseCode, string smtpAddress, string clientLicenseCode, int language)
        {
            return Refuse(licenseCode);
        }

        private static LicenseServerResponse Refuse(string licenseCode)
        {
            return new LicenseServerResponse
            {
                Accepted = false,
                Refusal = "HostNotLicensed",
                Message = "Der Lizenzserver hat die Anfrage abgelehnt (Lizenzcode \"" + licenseCode + "\")."
            };
        }
    }
}
