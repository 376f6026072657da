/*
 * An empty class with only a parameterless constructor and no state.
 */
namespace IS_FOX_Encrypt.License
{
    public class LicenseWorker
    {
        public LicenseWorker()
        {
        }
    }
}
