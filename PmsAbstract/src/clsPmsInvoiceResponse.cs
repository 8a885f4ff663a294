/*
 * Sits at the top of the invoice data: for a hotel and chain code it holds the reservation IDs, a
 * list of clsPmsBookingInvoice bills, and one clsPmsExpectedCharges. That object leads down
 * through daily charge lists and per-day groups to single clsPmsCharge entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace PmsAbstract
{
    /// <summary>
    /// Fixed COM identity for the class.
    /// </summary>
    [Guid("04F27359-1CCE-41C0-B4BC-4DBE8E04C856")]
    public class clsPmsInvoiceResponse : clsPmsBase
    {
        public clsPmsInvoiceResponse()
        {
        }

        /// <summary>
        /// Sets the hotel fields and the expected charges; ReservationIDs and PmsBookingInvoices
        /// stay null until assigned.
        /// </summary>
        public clsPmsInvoiceResponse(string hotelCode, string chainCode, string hotelReferenceValue, clsPmsExpectedCharges pmsExpectedCharges)
        {
            HotelCode = hotelCode;
            ChainCode = chainCode;
            HotelReferenceValue = hotelReferenceValue;
            PmsExpectedCharges = pmsExpectedCharges;
        }

        public List<clsPmsUniqueId> ReservationIDs { get; set; }

        public List<clsPmsBookingInvoice> PmsBookingInvoices { get; set; }

        public clsPmsExpectedCharges PmsExpectedCharges { get; set; }

        public string HotelCode { get; set; }

        public string ChainCode { get; set; }

        public string HotelReferenceValue { get; set; }
    }
}
