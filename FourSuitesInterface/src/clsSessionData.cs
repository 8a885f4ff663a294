/*
 * Holds the session tokens from a sign-in reply, stored in clsAuthResponse.data; the four names
 * follow the OAuth 2.0 token response fields.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("15FE7B81-F87B-4939-B8B5-0FD246184FD7")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsSessionData
    {
        public clsSessionData() { }

        public string token_type { get; set; }
        public int expires_in { get; set; }
        public string access_token { get; set; }
        public string refresh_token { get; set; }
    }
}
