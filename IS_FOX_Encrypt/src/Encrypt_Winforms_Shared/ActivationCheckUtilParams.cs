using System.Security.Cryptography;
using A;

namespace Encrypt_Winforms_Shared
{
	internal class ActivationCheckUtilParams : KeyGenerationParams
	{
		private readonly BigInteger publicExponent;

		private readonly int certainty;

		/// <summary>
		/// The generator and strength are handed to the base, so its checks apply. The exponent
		/// and certainty are stored unchecked.
		/// </summary>
		internal ActivationCheckUtilParams(BigInteger publicExponent, RNGCryptoServiceProvider random, int strength, int certainty) : base(random, strength)
		{
			this.publicExponent = publicExponent;
			this.certainty = certainty;
		}

		internal BigInteger PublicExponent
		{
			get
			{
				return this.publicExponent;
			}
		}

		internal int Certainty
		{
			get
			{
				return this.certainty;
			}
		}
	}
}
