using System;
using A;

namespace Encrypt.Crypto
{
    /// <summary>
    /// Raw RSA operation on single blocks, using the CRT values when a private key is given.
    /// </summary>
    internal class RsaCoreEngine
    {
        public RsaCoreEngine()
        {
        }

        private RsaKeyParameters key;
        private bool forEncryption;
        private int bitSize;

        /**
        * Initialise the engine.
        *
        * @param forEncryption true if we are encrypting, false otherwise.
        * @param param the necessary RSA key parameters.
        */
        internal void Init(bool forEncryption, PKE param)
        {
            key = (RsaKeyParameters)param;
            this.forEncryption = forEncryption;
            bitSize = key.Modulus.BitLength;
        }

        /**
         * return the input block size.
         *
         * @return maximum size for an input block.
         */
        internal int GetInputBlockSize()
        {
            if (forEncryption)
            {
                return (bitSize - 1) / 8;
            }

            return (bitSize + 7) / 8;
        }

        /**
         * return the maximum possible size for the output.
         *
         * @return maximum size of the encrypted/decrypted block.
         */
        internal int GetOutputBlockSize()
        {
            if (forEncryption)
            {
                return (bitSize + 7) / 8;
            }

            return (bitSize - 1) / 8;
        }

        internal BigInteger ConvertInput(byte[] input, int offset, int length)
        {
            byte[] data;
            if ((offset != 0) || (length != input.Length))
            {
                data = new byte[length];
                Array.Copy(input, offset, data, 0, length);
            }
            else
            {
                data = input;
            }

            BigInteger val = new BigInteger(1, data);
            return val;
        }

        internal byte[] ConvertOutput(BigInteger val)
        {
            byte[] output = val.ToByteArrayUnsigned();
            if (forEncryption)
            {
                int outputBlockSize = GetOutputBlockSize();
                if (output.Length < outputBlockSize)
                {
                    byte[] padded = new byte[outputBlockSize];
                    output.CopyTo(padded, padded.Length - output.Length);
                    output = padded;
                }
            }

            return output;
        }

        internal BigInteger ProcessValue(BigInteger val)
        {
            if (key is RsaPrivateCrtKeyParameters privRSA)
            {
                BigInteger p = privRSA.P;
                BigInteger q = privRSA.Q;
                BigInteger dP = privRSA.DP;
                BigInteger dQ = privRSA.DQ;
                BigInteger qInv = privRSA.QInv;

                BigInteger mP, mQ, h, m;

                // mP = ((input Mod p) ^ dP)) Mod p
                mP = (val.Remainder(p)).ModPow(dP, p);

                // mQ = ((input Mod q) ^ dQ)) Mod q
                mQ = (val.Remainder(q)).ModPow(dQ, q);

                // h = qInv * (mP - mQ) Mod p
                h = mP.Subtract(mQ);
                h = h.Multiply(qInv);
                h = h.Mod(p);

                // m = h * q + mQ
                m = h.Multiply(q);
                m = m.Add(mQ);

                return m;
            }

            return val.ModPow(key.Exponent, key.Modulus);
        }
    }
}
