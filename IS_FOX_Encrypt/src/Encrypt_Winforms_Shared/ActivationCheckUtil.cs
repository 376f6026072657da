/*
 * Generates an RSA key pair. Init must run first to fix the parameters, then GenerateKeyPair draws
 * primes p and q, derives the private exponent and CRT values, and returns the public and private
 * keys together.
 */
using System;
using System.Security.Cryptography;
using A;
using Encrypt.Crypto;

namespace Encrypt_Winforms_Shared
{
	internal class ActivationCheckUtil
	{
		private const int DefaultCertainty = 12;

		private static int GuidCount;

		private static readonly BigInteger DefaultPublicExponent = BigInteger.ValueOf(0x10001);

		private ActivationCheckUtilParams parameters;

		public ActivationCheckUtil()
		{
		}

		internal void Init(KeyGenerationParams keyParams)
		{
			if (keyParams is ActivationCheckUtilParams)
			{
				this.parameters = (ActivationCheckUtilParams)keyParams;
				return;
			}
			// Plain parameters get exponent 65537 and certainty 12 added.
			this.parameters = new ActivationCheckUtilParams(DefaultPublicExponent, keyParams.Random, keyParams.Strength, DefaultCertainty);
		}

		internal IS_FOX_Encrypt.SignatureKeyPair GenerateKeyPair()
		{
			BigInteger p, q, n, phi, pSub1, qSub1, d, temp;
			// Splits the strength between the primes: for 2048, p and q each get 1024 bits; for
			// 2049, p gets 1025 and q gets 1024.
			int pBitLength = (this.parameters.Strength + 1) / 2;
			int qBitLength = this.parameters.Strength - pBitLength;
			BigInteger e = this.parameters.PublicExponent;

			while (true)
			{
				p = new BigInteger(pBitLength, 1, this.parameters.Random);
				if (p.Mod(e).Equals(BigInteger.One))
					continue;
				if (!p.IsProbablePrime(this.parameters.Certainty))
					continue;
				if (e.Gcd(p.Subtract(BigInteger.One)).Equals(BigInteger.One))
					break;
			}

			while (true)
			{
				q = new BigInteger(qBitLength, 1, this.parameters.Random);
				if (q.Equals(p))
					continue;
				if (q.Mod(e).Equals(BigInteger.One))
					continue;
				if (!q.IsProbablePrime(this.parameters.Certainty))
					continue;
				if (!e.Gcd(q.Subtract(BigInteger.One)).Equals(BigInteger.One))
					continue;

				// If the product falls short of the requested bit length, the larger prime is kept
				// as p and a new q is drawn.
				n = p.Multiply(q);
				if (n.BitLength == this.parameters.Strength)
					break;

				p = p.Max(q);
			}

			// Puts the larger prime in p before the CRT values are derived, since qInv is q's
			// inverse modulo p.
			if (p.CompareTo(q) < 0)
			{
				temp = p;
				p = q;
				q = temp;
			}

			pSub1 = p.Subtract(BigInteger.One);
			qSub1 = q.Subtract(BigInteger.One);
			phi = pSub1.Multiply(qSub1);
			d = e.ModInverse(phi);

			BigInteger dP = d.Remainder(pSub1);
			BigInteger dQ = d.Remainder(qSub1);
			BigInteger qInv = q.ModInverse(p);

			return new IS_FOX_Encrypt.SignatureKeyPair(new RsaKeyParameters(false, n, e), new RsaPrivateCrtKeyParameters(n, e, d, p, q, dP, dQ, qInv));
		}
	}
}
