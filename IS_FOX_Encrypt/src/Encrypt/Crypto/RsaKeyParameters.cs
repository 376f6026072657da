/*
 * Holds an RSA modulus and exponent, and reads the length-prefixed key layout. In that layout a
 * 3-byte header comes first, and each field after it is preceded by a two-byte length written with
 * BitConverter, so it is in the machine's byte order.
 */
using System;
using A;

namespace Encrypt.Crypto
{
    internal class RsaKeyParameters : IS_FOX_Encrypt.SignatureKey
    {
        internal readonly BigInteger modulus;
        internal readonly BigInteger exponent;

        internal RsaKeyParameters(bool forSigning, BigInteger n, BigInteger e)
            : base(forSigning)
        {
            modulus = n;
            exponent = e;
        }

        internal BigInteger Modulus => modulus;

        internal BigInteger Exponent => exponent;

        /// <summary>
        /// Returns the offset just past the value so that calls can be chained. The length must fit
        /// a signed 16-bit value, and target needs 2 + value.Length free bytes at offset.
        /// </summary>
        internal static int WriteLengthPrefixed(byte[] value, byte[] target, int offset)
        {
            byte[] lengthBytes = BitConverter.GetBytes((short)value.Length);
            lengthBytes.CopyTo(target, offset);
            offset += 2;
            value.CopyTo(target, offset);
            offset += value.Length;
            return offset;
        }

        internal static byte[] ReadLengthPrefixed(byte[] source, ref int offset)
        {
            int length = BitConverter.ToInt16(source, offset);
            offset += 2;
            byte[] value = new byte[length];
            Array.Copy(source, offset, value, 0, length);
            offset += length;
            return value;
        }

        /// <summary>
        /// Starts at offset 3 to skip the header, then reads the modulus and then the exponent. The
        /// resulting key is not marked for signing.
        /// </summary>
        internal static RsaKeyParameters FromPublicBytes(byte[] keyBytes)
        {
            int offset = 3;
            byte[] modulusBytes = ReadLengthPrefixed(keyBytes, ref offset);
            byte[] exponentBytes = ReadLengthPrefixed(keyBytes, ref offset);
            return new RsaKeyParameters(false, new BigInteger(1, modulusBytes), new BigInteger(1, exponentBytes));
        }
    }
}
