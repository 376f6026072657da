/*
 * Computes MD5 digests incrementally. Update and BlockUpdate feed bytes, which are gathered into
 * little-endian 32-bit words in wordBuffer and passed to ProcessWord; every 16 words fill block,
 * and ProcessBlock folds it into the state h1 to h4. DoFinal calls Finish to append padding and
 * the bit length, writes the 16-byte digest and calls Reset, so the same instance can then hash
 * another message. All of these share the instance fields, so the calls for one message must not
 * be mixed with another's.
 */
using A;

namespace IS_FOX_Encrypt
{
	internal class Md5Digest
	{
		/// <summary>
		/// Rotation amounts for the MD5 steps: Sxy is used by the y-th step of each group of four
		/// in round x.
		/// </summary>
		private static readonly int S11 = 7;

		private static readonly int S12 = 12;

		private static readonly int S13 = 17;

		private static readonly int S14 = 22;

		private static readonly int S21 = 5;

		private static readonly int S22 = 9;

		private static readonly int S23 = 14;

		private static readonly int S24 = 20;

		private static readonly int S31 = 4;

		private static readonly int S32 = 11;

		private static readonly int S33 = 16;

		private static readonly int S34 = 23;

		private static readonly int S41 = 6;

		private static readonly int S42 = 10;

		private static readonly int S43 = 15;

		private static readonly int S44 = 21;

		/// <summary>
		/// Holds the bytes of a word that is not yet complete; wordBufferOffset counts them and is
		/// 0 to 3 between calls.
		/// </summary>
		private byte[] wordBuffer;

		private int wordBufferOffset;

		/// <summary>
		/// Total bytes fed since Reset, including those still waiting in wordBuffer; Finish turns
		/// it into the bit length.
		/// </summary>
		private long byteCount;

		/// <summary>
		/// Running MD5 state, changed once per compressed block and written out by DoFinal.
		/// </summary>
		private int h1;

		private int h2;

		private int h3;

		private int h4;

		/// <summary>
		/// Sixteen message words of the current 64-byte block, with blockOffset as the next free
		/// index; words not yet written must be zero, which the padding relies on.
		/// </summary>
		private int[] block = new int[16];

		private int blockOffset;

		internal Md5Digest()
		{
			this.wordBuffer = new byte[4];
			// Reset sets up the initial state, so a new instance is ready for Update with no
			// further call.
			this.Reset();
		}

        internal void Update(byte input)
        {
			// Stores the byte and, once four have gathered, hands them to ProcessWord as one word.
			this.wordBuffer[this.wordBufferOffset++] = input;
			if (this.wordBufferOffset == this.wordBuffer.Length)
			{
				this.ProcessWord(this.wordBuffer, 0);
				this.wordBufferOffset = 0;
			}
			this.byteCount += 1L;
		}

        internal void BlockUpdate(byte[] input, int offset, int length)
        {
			// First completes any partial word byte by byte, so the bulk loop below can read whole
			// words straight from input in the right order.
			if (this.wordBufferOffset != 0)
			{
				while (length > 0)
				{
					this.Update(input[offset]);
					offset++;
					length--;
					if (this.wordBufferOffset == 0)
					{
						break;
					}
				}
			}
			// Bulk path: whole words go to ProcessWord without copying, and byteCount is raised
			// here because Update is bypassed. Example: with 3 bytes pending and length 10, one
			// byte completes the word, two words pass here (9 to 5 to 1), and the last byte stays
			// buffered.
			while (length > this.wordBuffer.Length)
			{
				this.ProcessWord(input, offset);
				offset += this.wordBuffer.Length;
				length -= this.wordBuffer.Length;
				this.byteCount += this.wordBuffer.Length;
			}
			// The rest, at most four bytes, goes through Update; exactly four complete a word
			// there. The caller must keep offset and length inside input.
			while (length > 0)
			{
				this.Update(input[offset]);
				offset++;
				length--;
			}
		}

        /// <summary>
        /// For empty input, 0x80 and three zeros make word 0, the length words stay 0, and one
        /// block is compressed.
        /// </summary>
        internal void Finish()
        {
			// Taken before padding, because the Update calls below also raise byteCount. Example:
			// 3 bytes give 24.
			long bitLength = this.byteCount << 3;
			// Padding is one 0x80 byte, then zeros up to the next word boundary; zero words up to
			// index 14 need not be written because block is already zeroed.
			this.Update((byte)128);
			while (this.wordBufferOffset != 0)
			{
				this.Update((byte)0);
			}
			this.ProcessLength(bitLength);
			this.ProcessBlock();
		}

        internal void ProcessWord(byte[] input, int offset)
        {
			// Little-endian: bytes 01 02 03 04 become 0x04030201 (67305985). Compressing a full
			// block here also resets blockOffset to 0.
			this.block[this.blockOffset++] = (input[offset] & 255 | (input[offset + 1] & 255) << 8 | (input[offset + 2] & 255) << 16 | (input[offset + 3] & 255) << 24);
			if (this.blockOffset == 16)
			{
				this.ProcessBlock();
			}
		}

        internal void ProcessLength(long bitLength)
        {
			// The length needs words 14 and 15. If word 14 is already used, flush first and write
			// the length into a fresh zeroed block. Example: 57 bytes fill 14 words, padding makes
			// a 15th, so two blocks are compressed.
			if (this.blockOffset > 14)
			{
				this.ProcessBlock();
			}
			// The low 32 bits go in word 14 and the high 32 bits in word 15.
			this.block[14] = (int)(bitLength & uint.MaxValue);
			this.block[15] = (int)((uint)(bitLength >> 32));
		}

        private void UnpackWord(int word, byte[] output, int offset)
        {
			output[offset] = (byte)word;
			output[offset + 1] = (byte)((uint)word >> 8);
			output[offset + 2] = (byte)((uint)word >> 16);
			output[offset + 3] = (byte)((uint)word >> 24);
		}

        /// <summary>
        /// Requires 16 bytes of room in output from offset. Writes h1 to h4 little-endian, then
        /// resets so the instance starts a new message, and returns the count of bytes written.
        /// </summary>
        internal int DoFinal(byte[] output, int offset)
        {
			this.Finish();
			this.UnpackWord(this.h1, output, offset);
			this.UnpackWord(this.h2, output, offset + 4);
			this.UnpackWord(this.h3, output, offset + 8);
			this.UnpackWord(this.h4, output, offset + 12);
			this.Reset();
			return 16;
		}

        internal void Reset()
        {
			this.byteCount = 0L;
			this.wordBufferOffset = 0;
			KVF.A(this.wordBuffer, 0, this.wordBuffer.Length);
			// Initial MD5 state values.
			this.h1 = 1732584193;
			this.h2 = -271733879;
			this.h3 = -1732584194;
			this.h4 = 271733878;
			this.blockOffset = 0;
			for (int i = 0; i != this.block.Length; i++)
			{
				this.block[i] = 0;
			}
		}

        private int RotateLeft(int x, int n)
        {
			// n is masked to 0..31. For n = 0 the right shift by 32 is masked to 0 by C#, which
			// leaves x unchanged. The shifts used here are 4 to 23.
			return x << (n & 31) | (int)((uint)x >> (32 - (n & 31)));
		}

        private int RoundF(int x, int y, int z)
        {
			// Takes each bit from y where x has a 1, and from z where x has a 0.
			return (x & y) | (~x & z);
		}

        private int RoundG(int x, int y, int z)
        {
			// Takes each bit from x where z has a 1, and from y where z has a 0.
			return (x & z) | (y & ~z);
		}

        private int RoundH(int x, int y, int z)
        {
			// Bitwise parity of the three inputs.
			return x ^ y ^ z;
		}

        private int RoundI(int x, int y, int z)
        {
			return y ^ (x | ~z);
		}

        internal void ProcessBlock()
        {
			// Works on copies so that the result is added to the state at the end rather than
			// replacing it. All additions wrap modulo 2^32, which needs the default unchecked
			// context; a checked build would throw OverflowException.
			int a = this.h1;
			int b = this.h2;
			int c = this.h3;
			int d = this.h4;
			// Round 1: 16 steps with RoundF over words 0 to 15 in order. Each step rotates by S1x
			// and adds the following register, updating a, d, c, b in turn.
			a = this.RotateLeft(a + this.RoundF(b, c, d) + this.block[0] + -680876936, Md5Digest.S11) + b;
			d = this.RotateLeft(d + this.RoundF(a, b, c) + this.block[1] + -389564586, Md5Digest.S12) + a;
			c = this.RotateLeft(c + this.RoundF(d, a, b) + this.block[2] + 606105819, Md5Digest.S13) + d;
			b = this.RotateLeft(b + this.RoundF(c, d, a) + this.block[3] + -1044525330, Md5Digest.S14) + c;
			a = this.RotateLeft(a + this.RoundF(b, c, d) + this.block[4] + -176418897, Md5Digest.S11) + b;
			d = this.RotateLeft(d + this.RoundF(a, b, c) + this.block[5] + 1200080426, Md5Digest.S12) + a;
			c = this.RotateLeft(c + this.RoundF(d, a, b) + this.block[6] + -1473231341, Md5Digest.S13) + d;
			b = this.RotateLeft(b + this.RoundF(c, d, a) + this.block[7] + -45705983, Md5Digest.S14) + c;
			a = this.RotateLeft(a + this.RoundF(b, c, d) + this.block[8] + 1770035416, Md5Digest.S11) + b;
			d = this.RotateLeft(d + this.RoundF(a, b, c) + this.block[9] + -1958414417, Md5Digest.S12) + a;
			c = this.RotateLeft(c + this.RoundF(d, a, b) + this.block[10] + -42063, Md5Digest.S13) + d;
			b = this.RotateLeft(b + this.RoundF(c, d, a) + this.block[11] + -1990404162, Md5Digest.S14) + c;
			a = this.RotateLeft(a + this.RoundF(b, c, d) + this.block[12] + 1804603682, Md5Digest.S11) + b;
			d = this.RotateLeft(d + this.RoundF(a, b, c) + this.block[13] + -40341101, Md5Digest.S12) + a;
			c = this.RotateLeft(c + this.RoundF(d, a, b) + this.block[14] + -1502002290, Md5Digest.S13) + d;
			b = this.RotateLeft(b + this.RoundF(c, d, a) + this.block[15] + 1236535329, Md5Digest.S14) + c;
			// Round 2 uses RoundG and takes words (1 + 5i) mod 16: 1, 6, 11, 0, 5 and so on.
			a = this.RotateLeft(a + this.RoundG(b, c, d) + this.block[1] + -165796510, Md5Digest.S21) + b;
			d = this.RotateLeft(d + this.RoundG(a, b, c) + this.block[6] + -1069501632, Md5Digest.S22) + a;
			c = this.RotateLeft(c + this.RoundG(d, a, b) + this.block[11] + 643717713, Md5Digest.S23) + d;
			b = this.RotateLeft(b + this.RoundG(c, d, a) + this.block[0] + -373897302, Md5Digest.S24) + c;
			a = this.RotateLeft(a + this.RoundG(b, c, d) + this.block[5] + -701558691, Md5Digest.S21) + b;
			d = this.RotateLeft(d + this.RoundG(a, b, c) + this.block[10] + 38016083, Md5Digest.S22) + a;
			c = this.RotateLeft(c + this.RoundG(d, a, b) + this.block[15] + -660478335, Md5Digest.S23) + d;
			b = this.RotateLeft(b + this.RoundG(c, d, a) + this.block[4] + -405537848, Md5Digest.S24) + c;
			a = this.RotateLeft(a + this.RoundG(b, c, d) + this.block[9] + 568446438, Md5Digest.S21) + b;
			d = this.RotateLeft(d + this.RoundG(a, b, c) + this.block[14] + -1019803690, Md5Digest.S22) + a;
			c = this.RotateLeft(c + this.RoundG(d, a, b) + this.block[3] + -187363961, Md5Digest.S23) + d;
			b = this.RotateLeft(b + this.RoundG(c, d, a) + this.block[8] + 1163531501, Md5Digest.S24) + c;
			a = this.RotateLeft(a + this.RoundG(b, c, d) + this.block[13] + -1444681467, Md5Digest.S21) + b;
			d = this.RotateLeft(d + this.RoundG(a, b, c) + this.block[2] + -51403784, Md5Digest.S22) + a;
			c = this.RotateLeft(c + this.RoundG(d, a, b) + this.block[7] + 1735328473, Md5Digest.S23) + d;
			b = this.RotateLeft(b + this.RoundG(c, d, a) + this.block[12] + -1926607734, Md5Digest.S24) + c;
			// Round 3 uses RoundH and takes words (5 + 3i) mod 16: 5, 8, 11, 14, 1 and so on.
			a = this.RotateLeft(a + this.RoundH(b, c, d) + this.block[5] + -378558, Md5Digest.S31) + b;
			d = this.RotateLeft(d + this.RoundH(a, b, c) + this.block[8] + -2022574463, Md5Digest.S32) + a;
			c = this.RotateLeft(c + this.RoundH(d, a, b) + this.block[11] + 1839030562, Md5Digest.S33) + d;
			b = this.RotateLeft(b + this.RoundH(c, d, a) + this.block[14] + -35309556, Md5Digest.S34) + c;
			a = this.RotateLeft(a + this.RoundH(b, c, d) + this.block[1] + -1530992060, Md5Digest.S31) + b;
			d = this.RotateLeft(d + this.RoundH(a, b, c) + this.block[4] + 1272893353, Md5Digest.S32) + a;
			c = this.RotateLeft(c + this.RoundH(d, a, b) + this.block[7] + -155497632, Md5Digest.S33) + d;
			b = this.RotateLeft(b + this.RoundH(c, d, a) + this.block[10] + -1094730640, Md5Digest.S34) + c;
			a = this.RotateLeft(a + this.RoundH(b, c, d) + this.block[13] + 681279174, Md5Digest.S31) + b;
			d = this.RotateLeft(d + this.RoundH(a, b, c) + this.block[0] + -358537222, Md5Digest.S32) + a;
			c = this.RotateLeft(c + this.RoundH(d, a, b) + this.block[3] + -722521979, Md5Digest.S33) + d;
			b = this.RotateLeft(b + this.RoundH(c, d, a) + this.block[6] + 76029189, Md5Digest.S34) + c;
			a = this.RotateLeft(a + this.RoundH(b, c, d) + this.block[9] + -640364487, Md5Digest.S31) + b;
			d = this.RotateLeft(d + this.RoundH(a, b, c) + this.block[12] + -421815835, Md5Digest.S32) + a;
			c = this.RotateLeft(c + this.RoundH(d, a, b) + this.block[15] + 530742520, Md5Digest.S33) + d;
			b = this.RotateLeft(b + this.RoundH(c, d, a) + this.block[2] + -995338651, Md5Digest.S34) + c;
			// Round 4 uses RoundI and takes words 7i mod 16: 0, 7, 14, 5, 12 and so on.
			a = this.RotateLeft(a + this.RoundI(b, c, d) + this.block[0] + -198630844, Md5Digest.S41) + b;
			d = this.RotateLeft(d + this.RoundI(a, b, c) + this.block[7] + 1126891415, Md5Digest.S42) + a;
			c = this.RotateLeft(c + this.RoundI(d, a, b) + this.block[14] + -1416354905, Md5Digest.S43) + d;
			b = this.RotateLeft(b + this.RoundI(c, d, a) + this.block[5] + -57434055, Md5Digest.S44) + c;
			a = this.RotateLeft(a + this.RoundI(b, c, d) + this.block[12] + 1700485571, Md5Digest.S41) + b;
			d = this.RotateLeft(d + this.RoundI(a, b, c) + this.block[3] + -1894986606, Md5Digest.S42) + a;
			c = this.RotateLeft(c + this.RoundI(d, a, b) + this.block[10] + -1051523, Md5Digest.S43) + d;
			b = this.RotateLeft(b + this.RoundI(c, d, a) + this.block[1] + -2054922799, Md5Digest.S44) + c;
			a = this.RotateLeft(a + this.RoundI(b, c, d) + this.block[8] + 1873313359, Md5Digest.S41) + b;
			d = this.RotateLeft(d + this.RoundI(a, b, c) + this.block[15] + -30611744, Md5Digest.S42) + a;
			c = this.RotateLeft(c + this.RoundI(d, a, b) + this.block[6] + -1560198380, Md5Digest.S43) + d;
			b = this.RotateLeft(b + this.RoundI(c, d, a) + this.block[13] + 1309151649, Md5Digest.S44) + c;
			a = this.RotateLeft(a + this.RoundI(b, c, d) + this.block[4] + -145523070, Md5Digest.S41) + b;
			d = this.RotateLeft(d + this.RoundI(a, b, c) + this.block[11] + -1120210379, Md5Digest.S42) + a;
			c = this.RotateLeft(c + this.RoundI(d, a, b) + this.block[2] + 718787259, Md5Digest.S43) + d;
			b = this.RotateLeft(b + this.RoundI(c, d, a) + this.block[9] + -343485551, Md5Digest.S44) + c;
			// Feed-forward: the new state is the old state plus the compressed values.
			this.h1 += a;
			this.h2 += b;
			this.h3 += c;
			this.h4 += d;
			// Clearing block keeps unwritten words at zero, which Finish and ProcessLength count
			// on.
			this.blockOffset = 0;
			for (int i = 0; i != this.block.Length; i++)
			{
				this.block[i] = 0;
			}
		}
	}
}
