/*
 * Response holder that pairs one clsPmsBooking with a clsError; the Guid attribute gives the class
 * a fixed COM identity.
 */
using System;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("6A5BE7E1-905F-4787-A26E-85C8D94E9EFD")]
    public class clsGeneralBookingResponse
    {
        /// <summary>
        /// Creates both members up front, so a new response has a non-null booking and error to
        /// fill in.
        /// </summary>
        public clsGeneralBookingResponse()
        {
            this.thisPmsBooking = new PmsAbstract.clsPmsBooking();
            this.thisError = new clsError();
        }
        public PmsAbstract.clsPmsBooking thisPmsBooking { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}
