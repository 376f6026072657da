namespace ElreBex.Encrypt.DbAccessLayer
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Encrypts the store's secrets (licence records, passwords) with Rijndael (AES-256, CBC). The
    /// key is the same for every user and machine, so every user of the store and an importing
    /// client read the same records. Each text gets its own random IV, which is kept in front of
    /// the cipher text.
    /// </summary>
    public class RijndaelManagedCrypter
    {
        private const int KeySize = 256;
        private const int BlockSize = 128;

        public string Encrypt(string plainText)
        {
            using (RijndaelManaged rijndael = this.CreateRijndael())
            {
                rijndael.GenerateIV();
                using (ICryptoTransform encryptor = rijndael.CreateEncryptor())
                using (var stream = new MemoryStream())
                {
                    stream.Write(rijndael.IV, 0, rijndael.IV.Length);
                    using (var cryptoStream = new CryptoStream(stream, encryptor, CryptoStreamMode.Write))
                    {
                        byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
                    }
                    return Convert.ToBase64String(stream.ToArray());
                }
            }
        }

        public string Decrypt(string cipherText)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            using (RijndaelManaged rijndael = this.CreateRijndael())
            {
                byte[] iv = new byte[BlockSize / 8];
                Array.Copy(cipherBytes, iv, iv.Length);
                rijndael.IV = iv;
                using (ICryptoTransform decryptor = rijndael.CreateDecryptor())
                using (var stream = new MemoryStream(cipherBytes, iv.Length, cipherBytes.Length - iv.Length))
                using (var cryptoStream = new CryptoStream(stream, decryptor, CryptoStreamMode.Read))
                using (var reader = new StreamReader(cryptoStream, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }

        private RijndaelManaged CreateRijndael()
        {
            var rijndael = new RijndaelManaged { KeySize = KeySize, BlockSize = BlockSize, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 };
            byte[] salt = Encoding.UTF8.GetBytes(typeof(RijndaelManagedCrypter).FullName);
            using (var keyBytes = new Rfc2898DeriveBytes(typeof(RijndaelManagedCrypter).Name, salt, 1000))
                rijndael.Key = keyBytes.GetBytes(KeySize / 8);
            return rijndael;
        }
    }
}
