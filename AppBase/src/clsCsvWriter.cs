using System;
using System.Text;
using System.IO;


namespace AppBase
{
    /// <summary>
    /// Adds Separator and WriteFields to StreamWriter. Every constructor that takes no separator
    /// uses a comma.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2860780F-958B-47DB-8222-D11DB08BB130")]
    public class clsCsvWriter : StreamWriter
    {
        /// <summary>
        ///      This class allows us to inherit all the fields and set them up in a new way.
        /// </summary>
        private char separator;

        public clsCsvWriter(string filename)
            : this(filename, ',', false)
        {
        }

        public clsCsvWriter(string filename, bool append)
            : this(filename, ',', append)
        {
        }

        public clsCsvWriter(string filename, Encoding enc, bool append)
            : this(filename, enc, ',', append)
        {
        }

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

        /// <summary>
        /// Disposing this writer also closes the stream it was given.
        /// </summary>
        public clsCsvWriter(Stream s)
            : this(s, ',')
        {
        }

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

        public char Separator
        {
            get
            {
                return separator;
            }

            set
            {
                separator = value;
            }
        }

        /// <summary>
        /// Writes one record and ends it with NewLine. A null field is written as empty. With a
        /// comma, the fields 1, a,b and null give 1,"a,b", followed by the line end.
        /// </summary>
        public void WriteFields(params object[] content)
        {
            for (int i = 0;i < content.Length;i++)
            {
                string txt = content[i] != null ? content[i].ToString() : "";

                // Only a field that holds the separator, a double quote or a line break is quoted. Inner quotes
                // are doubled, so say "hi" becomes "say ""hi""".
                if (txt.IndexOfAny(new char[] { Separator, '"', '\r', '\n' }) >= 0)
                    txt = "\"" + txt.Replace("\"", "\"\"") + "\"";

                Write(txt);

                if (i < content.Length - 1)
                    Write(separator);
            }
            Write(NewLine);
        }
    }
}
