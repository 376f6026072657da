/*
 * Pairs a public verification key with a private signing key, checking both flags in the
 * constructor so that a pair never holds the roles swapped.
 */
using System;

namespace IS_FOX_Encrypt
{
	internal class SignatureKeyPair
	{
		private readonly SignatureKey verificationKey;

		private readonly SignatureKey signingKey;

		internal SignatureKeyPair(SignatureKey sigVerKey, SignatureKey sigSignKey)
        {
            // Throws ArgumentException before storing anything, so a failed check leaves no
            // part-built pair; a null key throws when its IsPrivate is read.
            if (sigVerKey.IsPrivate)
            {
                throw new ArgumentException("sigVerKey has to be a public key", "sigVerKey");
            }
            if (!sigSignKey.IsPrivate)
            {
                throw new ArgumentException("sigSignKey has to be a private key", "sigSignKey");
            }
            this.verificationKey = sigVerKey;
            this.signingKey = sigSignKey;
        }

        internal SignatureKey VerificationKey
        {
            get
            {
                return this.verificationKey;
            }
        }

        internal SignatureKey SigningKey
        {
            get
            {
                return this.signingKey;
            }
        }
	}
}
