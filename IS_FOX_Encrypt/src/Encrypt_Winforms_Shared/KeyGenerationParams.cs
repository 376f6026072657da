/*
 * Holds the random generator and the key strength in bits for key generation. The constructor
 * rejects a null generator or a strength below one, and neither value changes afterwards.
 */
using System;
using System.Security.Cryptography;

namespace Encrypt_Winforms_Shared
{
	internal class KeyGenerationParams
	{
		private readonly RNGCryptoServiceProvider random;

		private readonly int strength;

		internal KeyGenerationParams(RNGCryptoServiceProvider random, int strength)
		{
			if (random == null)
			{
				throw new ArgumentNullException("random");
			}
			if (strength < 1)
			{
				throw new ArgumentException("The key strength must be a positive value.", "strength");
			}
			this.random = random;
			this.strength = strength;
		}

		internal RNGCryptoServiceProvider Random
		{
			get
			{
				return this.random;
			}
		}

		internal int Strength
		{
			get
			{
				return this.strength;
			}
		}
	}
}
