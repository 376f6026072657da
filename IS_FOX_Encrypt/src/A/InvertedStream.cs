/*
 * Wraps another stream and inverts the bits of data passing through it. Write flips bytes in the
 * caller's buffer before passing it to KYF.A, and Read flips bytes in the buffer after the PDG.A
 * read. Every other member passes innerStream to a helper call and returns its result.
 */
using global::A;

namespace A
{
	internal class InvertedStream : global::System.IO.Stream
	{
		internal InvertedStream(global::System.IO.Stream innerStream)
		{
			this.innerStream = innerStream;
		}

		public override bool CanRead
		{
			get
			{
				return global::A.JDG.A(this.innerStream);
			}
		}

		public override bool CanSeek
		{
			get
			{
				return global::A.KDG.A(this.innerStream);
			}
		}

		public override bool CanWrite
		{
			get
			{
				return global::A.LDG.A(this.innerStream);
			}
		}

		public override void Flush()
		{
			global::A.MDG.A(this.innerStream);
		}

		public override long Length
		{
			get
			{
				return global::A.NDG.A(this.innerStream);
			}
		}

		public override long Position
		{
			get
			{
				return global::A.ZYF.A(this.innerStream);
			}
			set
			{
				global::A.ODG.A(this.innerStream, value);
			}
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			int bytesRead = global::A.PDG.A(this.innerStream, buffer, offset, count);
			for (int i = global::A.EOE.A(17176); i < count; i += global::A.EOE.A(17180))
			{
				buffer[offset + i] = (byte)~buffer[offset + i];
			}
			return bytesRead;
		}

		public override long Seek(long offset, global::System.IO.SeekOrigin origin)
		{
			return global::A.QDG.A(this.innerStream, offset, origin);
		}

		public override void SetLength(long value)
		{
			global::A.RDG.A(this.innerStream, value);
		}

		/// <summary>
		/// The caller's buffer is changed in place, so after Write returns that range holds
		/// inverted bytes; callers that reuse the buffer must allow for this.
		/// </summary>
		public override void Write(byte[] buffer, int offset, int count)
		{
			for (int i = global::A.EOE.A(17184); i < count; i += global::A.EOE.A(17188))
			{
				buffer[offset + i] = (byte)~buffer[offset + i];
			}
			global::A.KYF.A(this.innerStream, buffer, offset, count);
		}

		private global::System.IO.Stream innerStream;
	}
}
