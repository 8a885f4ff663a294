/*
 * Top-level provider reply. PaymentGatewayProviders is the key that the JSON wrapping in
 * clsAccessPciBooking targets.
 */
using System.Collections.Generic;

namespace PciBookingInterface
{
    [System.Runtime.InteropServices.Guid("33865429-9914-4750-8C12-83DDBA7E3734")]
    public class clsGetPaymentGatewayProvidersResponse
    {
        public clsGetPaymentGatewayProvidersResponse()
        {
        }

        #region Class Properties

        public List<clsGetPaymentGatewayProvider> PaymentGatewayProviders { get; set; }
        #endregion
    }
}
