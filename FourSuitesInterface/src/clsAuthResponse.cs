/*
 * Holds the outcome of a sign-in call: status fields, a clsMeta block, the session tokens in data,
 * and a clsError slot.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;
    using RestSharp;

    /// <summary>
    /// The fixed Guid keeps the COM class ID stable, and with AutoDual the COM interface follows
    /// member order, so reordering or adding members changes what COM clients see.
    /// </summary>
    [ComVisible(true), Guid("AF72FE58-531E-4FA1-B9BF-9AA18E4112A1")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsAuthResponse
    {
        public clsAuthResponse()
        {
            // Created here so thisError is never null on a new object; meta and data stay null
            // until set.
            thisError = new clsError();
        }

        public int status { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string description { get; set; }
        public clsMeta meta { get; set; }
        public clsSessionData data { get; set; }
        public clsError thisError { get; set; }
    }
}
