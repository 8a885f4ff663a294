/*
 * Plain data holders with public get/set properties and no logic: a credential callback request
 * carrying identifying strings, a 64-bit system id and a nested validity period.
 */
using System;
using System.ComponentModel.Design;
using System.Security.Principal;

namespace TestApp
{
    public class clsCommsCallbackCredentialRequest
    {
        public clsCommsCallbackCredentialRequest()
        { }

        public string callbackType { get; set; }
        public Int64 systemId { get; set; }
        public string endpointId { get; set; }
        public string credentialId { get; set; }
        public string credentialStatus { get; set; }
        public string label { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Stays null until assigned, because the empty constructor creates no validity object.
        /// </summary>
        public clsCommsValidity validity { get; set; }
    }

    public class clsCommsValidity
    {
        /// <summary>
        /// Both dates are kept as unparsed strings, so no format is checked here.
        /// </summary>
        public string startDate { get; set; }
        public string endDate { get; set; }
        public clsCommsValidity()
        { }
    }

}
