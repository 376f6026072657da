using System;
using System.Security.Cryptography;

namespace A
{
	/// <summary>
	/// Immutable arbitrary-precision integer for the RSA code (key generation, block encryption,
	/// key bytes). Magnitudes in byte form are big-endian and unsigned. The arithmetic is done by
	/// System.Numerics.BigInteger.
	/// </summary>
	internal class BigInteger : IComparable
	{
		internal static readonly BigInteger One = new BigInteger(global::System.Numerics.BigInteger.One);

		private readonly global::System.Numerics.BigInteger value;

		private BigInteger(global::System.Numerics.BigInteger value)
		{
			this.value = value;
		}

		/// <summary>
		/// sign is -1, 0 or 1 and magnitude the big-endian unsigned value. A zero sign with a
		/// non-zero magnitude throws.
		/// </summary>
		internal BigInteger(int sign, byte[] magnitude)
		{
			if (sign < -1 || sign > 1)
			{
				throw new FormatException("Invalid sign value");
			}
			global::System.Numerics.BigInteger number = FromUnsignedBigEndian(magnitude);
			if (sign == 0 && !number.IsZero)
			{
				throw new FormatException("Zero sign with non-zero magnitude");
			}
			this.value = sign < 0 ? -number : number;
		}

		/// <summary>
		/// A random positive number of exactly bitLength bits, odd, and probably prime to the given
		/// certainty (below 1: no primality test).
		/// </summary>
		internal BigInteger(int bitLength, int certainty, RNGCryptoServiceProvider random)
		{
			if (bitLength < 2)
			{
				throw new ArithmeticException("bitLength < 2");
			}
			int byteLength = (bitLength + 7) / 8;
			int extraBits = byteLength * 8 - bitLength;
			byte[] bytes = new byte[byteLength];
			while (true)
			{
				random.GetBytes(bytes);
				bytes[0] &= (byte)(0xFF >> extraBits);
				bytes[0] |= (byte)(0x80 >> extraBits);
				bytes[byteLength - 1] |= 1;
				this.value = FromUnsignedBigEndian(bytes);
				if (certainty < 1 || IsProbablePrime(this.value, certainty, random))
				{
					break;
				}
			}
		}

		internal static BigInteger ValueOf(long value)
		{
			return new BigInteger(new global::System.Numerics.BigInteger(value));
		}

		internal int BitLength
		{
			get
			{
				global::System.Numerics.BigInteger number = this.value.Sign < 0 ? -this.value - 1 : this.value;
				int bits = 0;
				while (!number.IsZero)
				{
					number >>= 1;
					bits++;
				}
				return bits;
			}
		}

		internal BigInteger Add(BigInteger other)
		{
			return new BigInteger(this.value + other.value);
		}

		internal BigInteger Subtract(BigInteger other)
		{
			return new BigInteger(this.value - other.value);
		}

		internal BigInteger Multiply(BigInteger other)
		{
			return new BigInteger(this.value * other.value);
		}

		/// <summary>
		/// Remainder with the sign of this number.
		/// </summary>
		internal BigInteger Remainder(BigInteger divisor)
		{
			return new BigInteger(global::System.Numerics.BigInteger.Remainder(this.value, divisor.value));
		}

		/// <summary>
		/// Non-negative residue; the modulus must be positive.
		/// </summary>
		internal BigInteger Mod(BigInteger modulus)
		{
			return new BigInteger(Residue(this.value, modulus.value));
		}

		internal BigInteger ModPow(BigInteger exponent, BigInteger modulus)
		{
			if (modulus.value.Sign <= 0)
			{
				throw new ArithmeticException("Modulus must be positive");
			}
			if (exponent.value.Sign < 0)
			{
				return this.ModInverse(modulus).ModPow(new BigInteger(-exponent.value), modulus);
			}
			return new BigInteger(global::System.Numerics.BigInteger.ModPow(Residue(this.value, modulus.value), exponent.value, modulus.value));
		}

		/// <summary>
		/// The inverse of this number modulo a positive modulus; throws when none exists.
		/// </summary>
		internal BigInteger ModInverse(BigInteger modulus)
		{
			global::System.Numerics.BigInteger m = modulus.value;
			global::System.Numerics.BigInteger a = Residue(this.value, m);
			global::System.Numerics.BigInteger oldR = a, r = m;
			global::System.Numerics.BigInteger oldS = 1, s = 0;
			while (!r.IsZero)
			{
				global::System.Numerics.BigInteger quotient = global::System.Numerics.BigInteger.Divide(oldR, r);
				global::System.Numerics.BigInteger next = oldR - quotient * r;
				oldR = r;
				r = next;
				next = oldS - quotient * s;
				oldS = s;
				s = next;
			}
			if (!oldR.IsOne)
			{
				throw new ArithmeticException("Numbers not relatively prime.");
			}
			return new BigInteger(Residue(oldS, m));
		}

		internal BigInteger Gcd(BigInteger other)
		{
			return new BigInteger(global::System.Numerics.BigInteger.GreatestCommonDivisor(this.value, other.value));
		}

		internal BigInteger Max(BigInteger other)
		{
			return this.CompareTo(other) > 0 ? this : other;
		}

		internal bool IsProbablePrime(int certainty)
		{
			if (certainty <= 0)
			{
				return true;
			}
			using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
			{
				return IsProbablePrime(global::System.Numerics.BigInteger.Abs(this.value), certainty, random);
			}
		}

		/// <summary>
		/// The magnitude as big-endian bytes without a sign byte (negative numbers in two's
		/// complement of the minimal length).
		/// </summary>
		internal byte[] ToByteArrayUnsigned()
		{
			if (this.value.IsZero)
			{
				return new byte[0];
			}
			byte[] little = this.value.ToByteArray();
			int length = (this.BitLength + 7) / 8;
			byte[] result = new byte[length];
			for (int i = 0; i < length; i++)
			{
				result[length - 1 - i] = little[i];
			}
			return result;
		}

		public int CompareTo(object obj)
		{
			return this.CompareTo((BigInteger)obj);
		}

		internal int CompareTo(BigInteger other)
		{
			return this.value.CompareTo(other.value);
		}

		public override bool Equals(object obj)
		{
			BigInteger other = obj as BigInteger;
			return other != null && this.value.Equals(other.value);
		}

		public override int GetHashCode()
		{
			return this.value.GetHashCode();
		}

		public override string ToString()
		{
			return this.value.ToString();
		}

		private static global::System.Numerics.BigInteger FromUnsignedBigEndian(byte[] bytes)
		{
			byte[] little = new byte[bytes.Length + 1];
			for (int i = 0; i < bytes.Length; i++)
			{
				little[i] = bytes[bytes.Length - 1 - i];
			}
			return new global::System.Numerics.BigInteger(little);
		}

		private static global::System.Numerics.BigInteger Residue(global::System.Numerics.BigInteger number, global::System.Numerics.BigInteger modulus)
		{
			if (modulus.Sign <= 0)
			{
				throw new ArithmeticException("Modulus must be positive");
			}
			global::System.Numerics.BigInteger residue = global::System.Numerics.BigInteger.Remainder(number, modulus);
			return residue.Sign < 0 ? residue + modulus : residue;
		}

		/// <summary>
		/// Trial division by small primes, then (certainty + 1) / 2 Miller-Rabin rounds with random
		/// bases, so a composite passes with a chance below 2^-certainty.
		/// </summary>
		private static bool IsProbablePrime(global::System.Numerics.BigInteger n, int certainty, RNGCryptoServiceProvider random)
		{
			if (n < 2)
			{
				return false;
			}
			int[] smallPrimes = { 2, 3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37, 41, 43, 47 };
			foreach (int prime in smallPrimes)
			{
				if (n == prime)
				{
					return true;
				}
				if ((n % prime).IsZero)
				{
					return false;
				}
			}
			global::System.Numerics.BigInteger nMinus1 = n - 1;
			global::System.Numerics.BigInteger d = nMinus1;
			int s = 0;
			while (d.IsEven)
			{
				d >>= 1;
				s++;
			}
			byte[] bytes = new byte[n.ToByteArray().Length + 1];
			int rounds = (certainty + 1) / 2;
			for (int round = 0; round < rounds; round++)
			{
				random.GetBytes(bytes);
				bytes[bytes.Length - 1] = 0;
				global::System.Numerics.BigInteger a = new global::System.Numerics.BigInteger(bytes) % (n - 3) + 2;
				global::System.Numerics.BigInteger x = global::System.Numerics.BigInteger.ModPow(a, d, n);
				if (x.IsOne || x == nMinus1)
				{
					continue;
				}
				bool composite = true;
				for (int i = 1; i < s; i++)
				{
					x = global::System.Numerics.BigInteger.ModPow(x, 2, n);
					if (x == nMinus1)
					{
						composite = false;
						break;
					}
				}
				if (composite)
				{
					return false;
				}
			}
			return true;
		}
	}
}
