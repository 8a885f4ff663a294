using AppBase;
using System.Runtime.InteropServices;

namespace VisiOnlineInterface
{
    /// <summary>
    /// Reply of RevokeKeyFromParameters: only the outcome; the server's text is in RawResponse.
    /// </summary>
    [Guid("9D0FE829-F22B-488D-BDE8-37F2F2A0940E")]
    public class clsRevokeKeyResponse
    {
        public clsRevokeKeyResponse()
        {
            thisError = new clsError();
            thisError.ErrorMessage = "";
            thisError.Success = 1;
        }
        public clsError thisError { get; set; }
    }
}
