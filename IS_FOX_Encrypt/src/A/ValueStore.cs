/*
 * Stores string key/value pairs in a Hashtable and persists them through the QJE object, writing
 * with DB and reading with CB. Serialize uses ValueWriter to emit the keys and values alternately
 * as UTF-16 text, each followed by a separator. Deserialize decodes the text, splits it back into
 * pieces with Split and pairs them up again. Load runs lazily through EnsureLoaded, and each
 * public save method just calls Save.
 */
namespace A
{
    using System;
    using System.Collections;
    using System.Text;

    internal class ValueStore
    {
        // Fields
        internal QJE data;
        internal Hashtable values;
        private bool loaded;

        // Methods
        public ValueStore(QJE data)
        {
            this.values = new Hashtable();
            this.loaded = false;
            this.data = data;
        }

        private void EnsureLoaded()
        {
            if (!this.loaded)
            {
                this.Load();
                this.loaded = true;
            }
        }

        public void Commit()
        {
            this.Save();
        }

        internal virtual bool Save()
        {
            byte[] buffer = this.Serialize();
            if (buffer == null)
            {
                // An empty table serialises to null, so a two-byte zero buffer is written in its
                // place.
                buffer = new byte[2];
            }
            if (buffer != null)
            {
                this.data.DB(buffer);
            }
            return true;
        }

        internal virtual void Load()
        {
            // EnsureLoaded sets loaded to true after this returns, so a direct call to Load leaves
            // the flag false.
            this.loaded = false;
            byte[] buffer = this.data.CB();
            if ((buffer != null) && (buffer.Length > 0))
            {
                this.Deserialize(buffer);
            }
        }

        internal void Update()
        {
            this.Save();
        }

        internal void Refresh()
        {
            this.EnsureLoaded();
        }

        internal void Flush()
        {
            this.Save();
        }

        private byte[] Serialize()
        {
            ValueWriter writer = new ValueWriter();
            foreach (string key in this.values.Keys)
            {
                writer.Write(key);
                object value = this.values[key];
                // Values are stored as text. A null value becomes an empty piece, which Split
                // reads back as null.
                writer.Write((value != null) ? value.ToString() : null);
            }
            return writer.ToArray();
        }

        private void Deserialize(byte[] buffer)
        {
            this.values.Clear();
            if (buffer != null)
            {
                // Skips the first two bytes and decodes the rest as UTF-16. A buffer shorter than
                // two bytes makes GetString throw.
                string text = Encoding.Unicode.GetString(buffer, 2, buffer.Length - 2);
                ArrayList list = Split(text);
                int index = 0;
                while (index < list.Count)
                {
                    // Pieces are taken in key/value pairs. An odd number of pieces makes the final
                    // list[index + 1] throw.
                    this.values[list[index]] = list[index + 1];
                    index += 2;
                }
            }
        }

        internal static ArrayList Split(string text)
        {
            ArrayList list = new ArrayList();
            if ((text == null) || (text.Length == 0))
            {
                return list;
            }
            int position = 0;
            int pieceStart = 0;
            while (position < text.Length)
            {
                // Splitting is on '|', and the code skips four characters after each separator, so
                // the separator is taken to be four characters long.
                int separator = text.IndexOf('|', position);
                if (separator == -1)
                {
                    string last = text.Substring(position, text.Length - position);
                    last = CommonUtilities.RestoreOriginalToken(last);
                    list.Add(last);
                    break;
                }
                // A '|' that has '$' exactly 27 characters before it is not used as a split point.
                // Scanning resumes 27 characters past it, and the current piece keeps growing.
                if ((separator > 0x1b) && (text[separator - 0x1b] == '$'))
                {
                    position = separator + 27;
                    continue;
                }
                // An empty piece means the writer wrote only a separator, which is how it writes
                // null.
                if (separator == pieceStart)
                {
                    list.Add(null);
                }
                else
                {
                    string piece = text.Substring(pieceStart, separator - pieceStart);
                    piece = CommonUtilities.RestoreOriginalToken(piece);
                    // Reverses ValueWriter's mapping: "null" stood for an empty string, and
                    // "emptystring" stood for the literal text "null".
                    if (piece == "null")
                    {
                        piece = string.Empty;
                    }
                    else if (piece == "emptystring")
                    {
                        piece = "null";
                    }
                    list.Add(piece);
                }
                position = separator + 4;
                pieceStart = position;
            }
            return list;
        }
    }
}
