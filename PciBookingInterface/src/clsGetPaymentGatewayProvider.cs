/*
 * Holds one payment gateway provider as read from the provider JSON. Its property names are the
 * keys Json.NET matches when filling it.
 */
using AppBase;
using System;
using System.Collections.Generic;

namespace PciBookingInterface
{
    [System.Runtime.InteropServices.Guid("9D84CF79-DEFE-40E4-BFA8-EE53E9D67FAF")]
    public class clsGetPaymentGatewayProvider
    {
        public clsGetPaymentGatewayProvider()
        {
        }

        #region Class Properties

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string PaymentGatewayUrl { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// One string per credential name the gateway lists. It stays null when the JSON has no
        /// such key.
        /// </summary>
        public List<string> CredentialsNames { get; set; }

        #endregion
    }

    class clsPaymentGatewayProviderCredentialName
    {
        public clsPaymentGatewayProviderCredentialName()
        {
        }

    }
}
