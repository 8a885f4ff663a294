using AppBase;

namespace ProAccessSpaceInterface
{
    /// <summary>
    /// Pairs a key response, which holds a credential ID and a phone number, with an error result;
    /// the constructor creates both.
    /// </summary>
    public class clsFetchKeyBinaryFromSaltoAppResponse
    {
        public clsFetchKeyBinaryFromSaltoAppResponse()
        {
            thisKeyResponse = new clsKeyResponse();
            thisError = new clsError();
        }
        public clsKeyResponse thisKeyResponse { get; set; }
        public clsError thisError { get; set; }

    }
}
