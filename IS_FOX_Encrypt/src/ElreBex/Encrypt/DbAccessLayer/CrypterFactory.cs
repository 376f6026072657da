namespace ElreBex.Encrypt.DbAccessLayer
{
    public class CrypterFactory
    {
        public RijndaelManagedCrypter CreateRijndaelManagedCrypter()
        {
            return new RijndaelManagedCrypter();
        }
    }
}
