/*
 * Returns a list of clsPmsIdWithIDContext entries from a cancellation, together with a clsError.
 */
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    public class clsPmsCancelReservationResponse
    {
        public clsPmsCancelReservationResponse()
        {
            // IdList is not created and stays null until assigned.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsIdWithIDContext> IdList { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}
