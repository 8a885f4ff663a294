/*
 * Pairs the parsed provider list with a clsError status record, so one object carries both the
 * data and the outcome of the call, and neither part starts out null.
 */
using AppBase;
using System;

namespace PciBookingInterface
{
    [System.Runtime.InteropServices.Guid("68EA79E1-5E9D-4F64-A74A-715CA55EFE32")]
    public class clsFullGetPaymentGatewayProvidersResponse
    {
        public clsFullGetPaymentGatewayProvidersResponse()
        {
            //Initialise the Child Classes otherwise these will be null 

            thisGetPaymentGatewayProvidersResponse = new clsGetPaymentGatewayProvidersResponse();
            thisError = new clsError ();
        }

        #region Class Properties

        public clsGetPaymentGatewayProvidersResponse thisGetPaymentGatewayProvidersResponse { get; set; }
        public clsError thisError { get; set; }

        #endregion
    }
}
