/*
 * Marks a PKE key as private or public with a flag fixed at construction and read through
 * IsPrivate.
 */
using A;

namespace IS_FOX_Encrypt
{
	internal class SignatureKey : PKE
	{
		private readonly bool isPrivate;

		internal SignatureKey(bool isPrivate)
        {
            this.isPrivate = isPrivate;
        }

        internal bool IsPrivate
        {
            get
            {
                return this.isPrivate;
            }
        }
    }
}
