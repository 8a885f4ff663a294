/*
 * Holds the outcome of one request: an integer Success whose values the nested PmsMethodResult
 * enum names (0 Failure, 1 Success), an error message, and the URL, header, body and raw request
 * and response text.
 */
using System;
using System.Runtime.InteropServices;

namespace AppBase
{
    [Guid("11C6C560-AE3B-4564-98EA-3D4E71A5A8BC")]
    public class clsError
    {
        /// <summary>The values of Success.</summary>
        public enum PmsMethodResult { Failure = 0, Success = 1 }

        public int Success { get; set; }
        public string ErrorMessage { get; set; }
        public string Url { get; set; }
        public string RequestHeader { get; set; }
        public string RequestBody { get; set; }
        public string RawRequest { get; set; }
        public string RawResponse { get; set; }
        public string MessageIdentifier { get; set; }
    }
}
