/*
 * Result of an invoice call. PmsInvoiceResponse starts null; the error object is created by the
 * constructor so callers can read it at once.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("2A467D61-42ED-4EA2-A2E1-7586FA992D86")]
    public class clsGetInvoiceResponse
    {
        public clsGetInvoiceResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public PmsAbstract.clsPmsInvoiceResponse PmsInvoiceResponse { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}
