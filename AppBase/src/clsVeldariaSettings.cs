/*
 * Holds the web service address and the two authentication blocks used for sync requests. Both
 * constructors set the same default address and third-party credentials with an empty software
 * version, and the Int32 overload also stores its number as the Underlying text.
 * thisPropertyAuthentication starts null, and LoadSettings fills it with one element.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AppBase.VeldariaSync;

namespace AppBase
{
    [Guid("4137B612-6746-45A9-8F93-C595C6DFDB5A")]
    public class clsVeldariaSettings
    {
        public clsVeldariaSettings()
        {
            Url = "https://ws.veldaria.co.nz/VeldaRiaService/VeldariaSync.asmx";
            thisThirdPartyAuthentication = new thisVeldariaSyncRequestThirdPartyAuthentication();
            thisThirdPartyAuthentication.EnqUser = "YOUR_ENQ_USER";
            thisThirdPartyAuthentication.EnqPass = "YOUR_ENQ_PASSWORD";
            thisThirdPartyAuthentication.SoftwareVersion = "";
        }

        public clsVeldariaSettings(Int32 UnderlyingPms)
        {
            Url = "https://ws.veldaria.co.nz/VeldaRiaService/VeldariaSync.asmx";
            thisThirdPartyAuthentication = new thisVeldariaSyncRequestThirdPartyAuthentication();
            thisThirdPartyAuthentication.EnqUser = "YOUR_ENQ_USER";
            thisThirdPartyAuthentication.EnqPass = "YOUR_ENQ_PASSWORD";
            thisThirdPartyAuthentication.SoftwareVersion = "";
            thisThirdPartyAuthentication.Underlying = UnderlyingPms.ToString();
        }

        public string Url { get; set; }
        /// <summary>
        /// Declared as IList so that LoadSettings can assign an array; EnsureSettings reads element
        /// 0.
        /// </summary>
        public IList<thisVeldariaSyncRequestPropertyAuthentication> thisPropertyAuthentication { get; set; }
        public thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication { get; set; }
    }
}
