/*
 * Holds an RSA private key with its CRT values and converts it to and from byte layouts. ToBytes
 * and FromPrivateBytes share one length-prefixed layout whose first byte is 1. ToPublicBytes
 * writes the public half, with first byte 0, in the layout RsaKeyParameters.FromPublicBytes reads,
 * and RsaBlockCipher picks its reader from that byte. FromPrivateKeyBlob reads a separate
 * fixed-size layout whose fields are stored little-endian.
 */
using System;
using A;

namespace Encrypt.Crypto
{
    internal class RsaPrivateCrtKeyParameters : RsaKeyParameters
    {
        private readonly BigInteger publicExponent;
        private readonly BigInteger p;
        private readonly BigInteger q;
        private readonly BigInteger dP;
        private readonly BigInteger dQ;
        private readonly BigInteger qInv;

        /// <summary>
        /// The base class receives the private exponent, so Exponent on this object is the private
        /// exponent and the public one is kept only in PublicExponent.
        /// </summary>
        internal RsaPrivateCrtKeyParameters(BigInteger modulus, BigInteger publicExponent, BigInteger privateExponent, BigInteger p, BigInteger q, BigInteger dP, BigInteger dQ, BigInteger qInv)
            : base(true, modulus, privateExponent)
        {
            this.publicExponent = publicExponent;
            this.p = p;
            this.q = q;
            this.dP = dP;
            this.dQ = dQ;
            this.qInv = qInv;
        }

        internal BigInteger PublicExponent => publicExponent;

        internal BigInteger P => p;

        internal BigInteger Q => q;

        internal BigInteger DP => dP;

        internal BigInteger DQ => dQ;

        internal BigInteger QInv => qInv;

        /// <summary>
        /// The size 19 is the 3-byte header plus eight 2-byte length prefixes. The values follow in
        /// this order: modulus, private exponent, public exponent, p, q, dP, dQ and qInv, which is
        /// the order FromPrivateBytes reads.
        /// </summary>
        internal byte[] ToBytes()
        {
            byte[] modulusBytes = modulus.ToByteArrayUnsigned();
            byte[] exponentBytes = exponent.ToByteArrayUnsigned();
            byte[] publicExponentBytes = publicExponent.ToByteArrayUnsigned();
            byte[] pBytes = p.ToByteArrayUnsigned();
            byte[] qBytes = q.ToByteArrayUnsigned();
            byte[] dPBytes = dP.ToByteArrayUnsigned();
            byte[] dQBytes = dQ.ToByteArrayUnsigned();
            byte[] qInvBytes = qInv.ToByteArrayUnsigned();

            byte[] result = new byte[19 + modulusBytes.Length + exponentBytes.Length + publicExponentBytes.Length + pBytes.Length
                + qBytes.Length + dPBytes.Length + dQBytes.Length + qInvBytes.Length];
            result[0] = 1;
            // Bytes 1 and 2 hold q's bit length as a 16-bit value, and both readers skip them by
            // starting at offset 3.
            byte[] bitLength = BitConverter.GetBytes((short)q.BitLength);
            bitLength.CopyTo(result, 1);

            int offset = 3;
            offset = WriteLengthPrefixed(modulusBytes, result, offset);
            offset = WriteLengthPrefixed(exponentBytes, result, offset);
            offset = WriteLengthPrefixed(publicExponentBytes, result, offset);
            offset = WriteLengthPrefixed(pBytes, result, offset);
            offset = WriteLengthPrefixed(qBytes, result, offset);
            offset = WriteLengthPrefixed(dPBytes, result, offset);
            offset = WriteLengthPrefixed(dQBytes, result, offset);
            offset = WriteLengthPrefixed(qInvBytes, result, offset);
            return result;
        }

        /// <summary>
        /// The size 7 is the 3-byte header plus two length prefixes; only the modulus and the
        /// public exponent are written.
        /// </summary>
        internal byte[] ToPublicBytes()
        {
            byte[] modulusBytes = modulus.ToByteArrayUnsigned();
            byte[] exponentBytes = publicExponent.ToByteArrayUnsigned();

            byte[] result = new byte[modulusBytes.Length + exponentBytes.Length + 7];
            result[0] = 0;
            byte[] bitLength = BitConverter.GetBytes((short)q.BitLength);
            bitLength.CopyTo(result, 1);

            int offset = 3;
            offset = WriteLengthPrefixed(modulusBytes, result, offset);
            offset = WriteLengthPrefixed(exponentBytes, result, offset);
            return result;
        }

        /// <summary>
        /// The first byte is not checked here. The second field is the private exponent, so it goes
        /// to the constructor's third argument, after the public exponent.
        /// </summary>
        internal static RsaPrivateCrtKeyParameters FromPrivateBytes(byte[] keyBytes)
        {
            int offset = 3;
            byte[] modulusBytes = ReadLengthPrefixed(keyBytes, ref offset);
            byte[] privateExponentBytes = ReadLengthPrefixed(keyBytes, ref offset);
            byte[] publicExponentBytes = ReadLengthPrefixed(keyBytes, ref offset);
            byte[] pBytes = ReadLengthPrefixed(keyBytes, ref offset);
            byte[] qBytes = ReadLengthPrefixed(keyBytes, ref offset);
            byte[] dPBytes = ReadLengthPrefixed(keyBytes, ref offset);
            byte[] dQBytes = ReadLengthPrefixed(keyBytes, ref offset);
            byte[] qInvBytes = ReadLengthPrefixed(keyBytes, ref offset);

            return new RsaPrivateCrtKeyParameters(
                new BigInteger(1, modulusBytes),
                new BigInteger(1, publicExponentBytes),
                new BigInteger(1, privateExponentBytes),
                new BigInteger(1, pBytes),
                new BigInteger(1, qBytes),
                new BigInteger(1, dPBytes),
                new BigInteger(1, dQBytes),
                new BigInteger(1, qInvBytes));
        }

        /// <summary>
        /// Assembles four bytes with the lowest first; a top byte of 0x80 or more gives a negative
        /// int.
        /// </summary>
        private static int ReadInt32LittleEndian(byte[] data, int offset)
        {
            return data[offset + 3] << 24 | data[offset + 2] << 16 | data[offset + 1] << 8 | data[offset];
        }

        private static uint ReadUInt32LittleEndian(byte[] data, int offset)
        {
            return (uint)data[offset + 3] << 24 | (uint)data[offset + 2] << 16 | (uint)data[offset + 1] << 8 | data[offset];
        }

        /// <summary>
        /// Reads a 20-byte header followed by the modulus, p, q, dP, dQ, qInv and the private
        /// exponent. Each field is stored little-endian and is reversed before its BigInteger is
        /// built.
        /// </summary>
        internal static RsaPrivateCrtKeyParameters FromPrivateKeyBlob(byte[] blob, int offset)
        {
            if (blob == null)
            {
                throw new ArgumentNullException(nameof(blob));
            }

            // Only the start offset is checked here. A blob too short for its fields fails inside
            // the try and is rethrown as an ArgumentException.
            if (offset >= blob.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            try
            {
                // Bytes 0 to 3 and the 32-bit field at offset+8 must match fixed values; bytes 4
                // to 7 are not read.
                if (blob[offset] != 0x07 || blob[offset + 1] != 0x02 || blob[offset + 2] != 0 || blob[offset + 3] != 0
                    || (int)ReadUInt32LittleEndian(blob, offset + 8) != 0x32415352)
                {
                    throw new ArgumentException("Not an RSA private key blob.");
                }

                int bitLength = ReadInt32LittleEndian(blob, offset + 12);

                // The public exponent is a fixed 4-byte field, reversed like the other fields.
                byte[] publicExponentBytes = new byte[4];
                Array.Copy(blob, offset + 16, publicExponentBytes, 0, 4);
                Array.Reverse(publicExponentBytes);

                int position = offset + 20;
                // With a bit length of 2048 the modulus is 256 bytes long, starting at offset+20.
                // The five half-length fields are 128 bytes each, starting at offset+276. The
                // private exponent starts at offset+916, so the blob needs at least offset+1172
                // bytes.
                int modulusLength = bitLength >> 3;
                byte[] modulusBytes = new byte[modulusLength];
                Array.Copy(blob, position, modulusBytes, 0, modulusLength);
                Array.Reverse(modulusBytes);
                position += modulusLength;

                // All five CRT fields are read as exactly half the modulus length.
                int halfLength = modulusLength >> 1;
                byte[] pBytes = new byte[halfLength];
                Array.Copy(blob, position, pBytes, 0, halfLength);
                Array.Reverse(pBytes);
                position += halfLength;

                byte[] qBytes = new byte[halfLength];
                Array.Copy(blob, position, qBytes, 0, halfLength);
                Array.Reverse(qBytes);
                position += halfLength;

                byte[] dPBytes = new byte[halfLength];
                Array.Copy(blob, position, dPBytes, 0, halfLength);
                Array.Reverse(dPBytes);
                position += halfLength;

                byte[] dQBytes = new byte[halfLength];
                Array.Copy(blob, position, dQBytes, 0, halfLength);
                Array.Reverse(dQBytes);
                position += halfLength;

                byte[] qInvBytes = new byte[halfLength];
                Array.Copy(blob, position, qInvBytes, 0, halfLength);
                Array.Reverse(qInvBytes);
                position += halfLength;

                byte[] privateExponentBytes = new byte[modulusLength];
                // The private exponent is copied only when the blob holds all of it; a shorter
                // blob still yields a key instead of an error.
                if (position + modulusLength <= blob.Length)
                {
                    Array.Copy(blob, position, privateExponentBytes, 0, modulusLength);
                    Array.Reverse(privateExponentBytes);
                }

                return new RsaPrivateCrtKeyParameters(
                    new BigInteger(1, modulusBytes),
                    new BigInteger(1, publicExponentBytes),
                    new BigInteger(1, privateExponentBytes),
                    new BigInteger(1, pBytes),
                    new BigInteger(1, qBytes),
                    new BigInteger(1, dPBytes),
                    new BigInteger(1, dQBytes),
                    new BigInteger(1, qInvBytes));
            }
            catch (Exception ex)
            {
                // Every failure inside the try, the header check included, is wrapped here.
                // Callers therefore see only this ArgumentException, with the cause as its inner
                // exception.
                throw new ArgumentException("Invalid RSA private key blob.", ex);
            }
        }
    }
}
