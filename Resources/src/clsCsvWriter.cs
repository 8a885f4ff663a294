using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

namespace Resources
{
    [Guid("FF7F7990-4A06-49F9-A041-5E34D516DB39")]
    public class clsCsvWriter : StreamWriter
    {
        char separator;

        public clsCsvWriter(string filename)
            : this(filename, ',', false) { }
        public clsCsvWriter(string filename, bool append)
            : this(filename, ',', append) { }
        public clsCsvWriter(string filename, Encoding enc, bool append)
            : this(filename, enc, ',', append) { }
        public clsCsvWriter(string filename, char separator, bool append)
            : base(filename, append)
        {
            this.separator = separator;
        }
        public clsCsvWriter(string filename, Encoding enc, char separator, bool append)
            : base(filename, append, enc)
        {
            this.separator = separator;
        }
        public clsCsvWriter(Stream s)
            : this(s, ',') { }
        public clsCsvWriter(Stream s, char separator)
            : base(s)
        {
            this.separator = separator;
        }
        public clsCsvWriter(Stream s, Encoding enc, char separator)
            : base(s, enc)
        {
            this.separator = separator;
        }

        /// <summary>
        /// Writes one record: each field in turn, then NewLine. A null field is written as empty
        /// text. A field holding the separator, a double quote or a line break is wrapped in quotes
        /// with inner quotes doubled, so a"b is written as "a""b".
        /// </summary>
        public void WriteFields(params object[] content)
        {
            string element;

            for (int i = 0; i < content.Length; ++i)
            {
                element = (content[i] != null ? content[i].ToString() : "");
                if (element.IndexOfAny(new char[] { Separator, '"', '\r', '\n' }) >= 0)
                    element = "\"" + element.Replace("\"", "\"\"") + "\"";
                Write(element);
                // No separator follows the last field, so three fields give two separators.
                if (i < content.Length - 1)
                    Write(this.separator);
            }
            Write(this.NewLine);
        }

        public char Separator
        {
            get { return separator; }
            set { separator = value; }
        }
    }
}
