/*
 * Exception type for CSV reading errors, derived from ApplicationException; the parameterless
 * constructor supplies a fixed default message and the protected one rebuilds an instance from
 * serialized data, as the Serializable attribute expects.
 */
using System;

namespace Resources
{
    [Serializable]
    public class clsCsvReaderException : ApplicationException
    {
        public clsCsvReaderException() : 
                this("The CSV Reader encountered an error.") {
        }

        public clsCsvReaderException(string message) :
                base(message) {
        }

        public clsCsvReaderException(string message, Exception inner) : 
                base(message, inner) {
        }

        protected clsCsvReaderException(
                System.Runtime.Serialization.SerializationInfo info, 
                System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
        }
    }
}
