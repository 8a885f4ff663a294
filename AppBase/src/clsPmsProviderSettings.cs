/*
 * Carries the connection and identity values for one PMS provider as plain properties with no
 * logic of their own. The parameterless constructor leaves the strings null and the ints zero,
 * while the full constructor copies each argument into the property of the same name.
 */
using System;
using System.Runtime.InteropServices;

namespace AppBase
{
    [Guid("E3AE1F32-99BC-4EC4-83E6-84039B3E12B3")]
    public class clsPmsProviderSettings
    {
        public clsPmsProviderSettings()
        {
        }

        /// <summary>
        /// Arguments are positional: the two ints come first, then nine strings in declaration
        /// order, so swapping two strings at a call site still compiles.
        /// </summary>
        public clsPmsProviderSettings(int providerId, int pmsProviderType, string pmsServerAddress, string pmsServerDomain, string pmsUsername, string pmsPassword, string pmsOgUsername, string pmsOgPassword, string pmsDomain, string pmsChainCode, string pmsHotelCode)
        {
            ProviderId = providerId;
            PmsProviderType = pmsProviderType;
            PmsServerAddress = pmsServerAddress;
            PmsServerDomain = pmsServerDomain;
            PmsUsername = pmsUsername;
            PmsPassword = pmsPassword;
            PmsOgUsername = pmsOgUsername;
            PmsOgPassword = pmsOgPassword;
            PmsDomain = pmsDomain;
            PmsChainCode = pmsChainCode;
            PmsHotelCode = pmsHotelCode;
        }

        public int ProviderId { get; set; }

        public int PmsProviderType { get; set; }

        public string PmsServerAddress { get; set; }

        public string PmsServerDomain { get; set; }

        public string PmsUsername { get; set; }

        public string PmsPassword { get; set; }

        public string PmsOgUsername { get; set; }

        public string PmsOgPassword { get; set; }

        public string PmsDomain { get; set; }

        public string PmsChainCode { get; set; }

        public string PmsHotelCode { get; set; }

    }
}
