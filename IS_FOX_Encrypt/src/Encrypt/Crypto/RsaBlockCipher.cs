/*
 * Encrypts or decrypts a byte array with raw RSA by cutting it into blocks for RsaCoreEngine.
 * Process reads a serialised key whose first byte picks the reader: 0 selects
 * RsaKeyParameters.FromPublicBytes and any other value selects
 * RsaPrivateCrtKeyParameters.FromPrivateBytes. It then calls Init and feeds each block through
 * ProcessBlock, joining the outputs in order. Init must run before ProcessBlock or the block-size
 * methods, because the engine is created there.
 */
using System;
using System.Collections;
using A;

namespace Encrypt.Crypto
{
    internal class RsaBlockCipher
    {
        internal string AlgorithmName => "PKCS1Padding";

        private RsaCoreEngine engine;

        public RsaBlockCipher()
        {
        }

        /// <summary>
        /// A second Init reuses the same engine and only replaces its key and direction.
        /// </summary>
        internal void Init(bool forEncryption, PKE parameters)
        {
            if (engine == null)
            {
                engine = new RsaCoreEngine();
            }
            engine.Init(forEncryption, parameters);
        }

        internal int GetInputBlockSize() => engine.GetInputBlockSize();

        internal int GetOutputBlockSize() => engine.GetOutputBlockSize();

        internal byte[] ProcessBlock(byte[] input, int offset, int length)
        {
            if (engine == null)
            {
                throw new InvalidOperationException("PKCS1 engine not initialised");
            }

            return engine.ConvertOutput(engine.ProcessValue(engine.ConvertInput(input, offset, length)));
        }

        internal static IS_FOX_Encrypt.SignatureKeyPair GenerateKeyPair(
            int strength)
        {
            Encrypt_Winforms_Shared.ActivationCheckUtil generator = new Encrypt_Winforms_Shared.ActivationCheckUtil();
            generator.Init(new Encrypt_Winforms_Shared.KeyGenerationParams(XUF.A(), strength));
            IS_FOX_Encrypt.SignatureKeyPair keyPair = generator.GenerateKeyPair();
            return keyPair;
        }

        internal static byte[] Encrypt(byte[] data, byte[] keyBytes)
        {
            return Process(true, data, keyBytes);
        }

        internal static byte[] Decrypt(byte[] data, byte[] keyBytes)
        {
            return Process(false, data, keyBytes);
        }

        private static byte[] Process(bool forEncryption, byte[] data, byte[] keyBytes)
        {
            RsaBlockCipher cipher = new RsaBlockCipher();
            PKE key;
            if (keyBytes[0] == 0)
            {
                key = RsaKeyParameters.FromPublicBytes(keyBytes);
            }
            else
            {
                key = RsaPrivateCrtKeyParameters.FromPrivateBytes(keyBytes);
            }

            cipher.Init(forEncryption, key);
            int blockSize = cipher.GetInputBlockSize();
            ArrayList content = new ArrayList();
            int position = 0;
            // With a 2048-bit modulus, encrypting 600 bytes gives input blocks of 255, 255 and 90
            // bytes, and each result is left-padded with zeros to 256 bytes when shorter.
            // Decrypting reads 256-byte blocks and pads nothing. Empty data skips the loop and
            // yields an empty array.
            while (position < data.Length)
            {
                int count = Math.Min(blockSize, data.Length - position);
                content.AddRange(cipher.ProcessBlock(data, position, count));
                position += blockSize;
            }

            return (byte[])content.ToArray(typeof(byte));
        }
    }
}
