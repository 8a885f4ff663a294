/*
 * An exception type derived from ApplicationException, with the usual constructor set including
 * serialization support.
 */
using System;
using System.Runtime.Serialization;

namespace AppBase
{
    [Serializable()]
    public class clsCsvReaderException : ApplicationException
    {
        /// <summary>
        /// Chains to the message constructor, so a bare instance still carries a fixed default
        /// text.
        /// </summary>
        public clsCsvReaderException() : this("The CSV Reader encountered an error.")
        {
        }
        public clsCsvReaderException(string message) : base(message)
        {
        }
        public clsCsvReaderException(string message, System.Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Rebuilds the exception during deserialization.
        /// </summary>
        protected clsCsvReaderException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
