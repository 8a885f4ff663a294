/*
 * Carries only an error result, created in the constructor so the property does not start null.
 */
using AppBase;

namespace ProAccessSpaceInterface
{
    public class clsGeneralSaltoAppResponse
    {
        public clsGeneralSaltoAppResponse()
        {

            thisError = new clsError();
        }
        public clsError thisError { get; set; }
    }
}
