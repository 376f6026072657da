/*
 * Builds the byte form that ValueStore persists. Each value is written as UTF-16 followed by the
 * UTF-16 bytes of CommonUtilities.OriginalToken. Null is written as the separator alone, the empty
 * string as "null" plus the separator, and the literal "null" as "emptystring", so all three stay
 * distinct. ToArray caches its result.
 */
namespace A
{
    using System;
    using System.IO;
    using System.Text;

    internal class ValueWriter
    {
        // Fields
        internal MemoryStream stream;
        internal byte[] result;
        /// <summary>
        /// A reusable encoding buffer that grows to the larger of the needed size and double its
        /// current size. A 120-byte value with the 50-byte start buffer grows it to max(120, 100) =
        /// 120.
        /// </summary>
        internal byte[] buffer = new byte[50];
        private static byte[] Separator = Encoding.Unicode.GetBytes(CommonUtilities.OriginalToken);
        private static byte[] NullText = Encoding.Unicode.GetBytes("null");

        // Methods
        internal ValueWriter()
        {
            this.stream = new MemoryStream();
        }

        internal void Write(string value)
        {
            if (value == null)
            {
                this.stream.Write(Separator, 0, Separator.Length);
            }
            else if (value.Length == 0)
            {
                this.stream.Write(NullText, 0, NullText.Length);
                this.stream.Write(Separator, 0, Separator.Length);
            }
            else
            {
                if ((value.Length == 4) && (value == "null"))
                {
                    value = "emptystring";
                }
                // Occurrences of the separator token inside the value are replaced before
                // encoding, and Split reverses this with RestoreOriginalToken.
                value = CommonUtilities.ReplaceOriginalToken(value);
                int count = Encoding.Unicode.GetByteCount(value);
                if (count > this.buffer.Length)
                {
                    this.buffer = new byte[Math.Max(count, this.buffer.Length * 2)];
                }
                int length = Encoding.Unicode.GetBytes(value, 0, value.Length, this.buffer, 0);
                this.stream.Write(this.buffer, 0, length);
                this.stream.Write(Separator, 0, Separator.Length);
            }
        }

        internal byte[] ToArray()
        {
            // Once ToArray has run or SetResult has been called, later writes are not reflected in
            // the returned array.
            if (this.result != null)
            {
                return this.result;
            }
            if (this.stream.Length == 0)
            {
                // With nothing written, the result is null rather than an empty array, and
                // ValueStore.Save checks for that.
                return null;
            }
            this.result = this.stream.ToArray();
            return this.result;
        }

        internal void SetResult(byte[] value)
        {
            this.result = value;
        }
    }
}
