/*
 * Exposes a QJE object as a License: LicenseKey returns its HB value, Data returns the object
 * itself, and Dispose calls Release on it.
 */
namespace A
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class ProtectedLicense : License
    {
        // Fields
        private QJE data;

        // Methods
        public ProtectedLicense(QJE data)
        {
            this.data = data;
        }

        // Properties
        public override string LicenseKey =>
            this.data.HB;

        public QJE Data =>
            this.data;

        // Methods
        public override void Dispose()
        {
            this.data.Release();
        }
    }
}
