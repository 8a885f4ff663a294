/*
 * Holds one promotion: its code, name and resort, a booking window and a stay window (each a start
 * date, an end date and a free-text duration), plus a list of rate codes.
 */
using System;

namespace PmsAbstract
{
    public class clsPmsPromotionDetails : clsPmsBase
    {
        public clsPmsPromotionDetails()
        {
        }

        public clsPmsPromotionDetails(string promotionCode, string promotionName, string resort, DateTime bookingStartDate, DateTime bookingEndDate, string bookingDuration, DateTime stayDateStart, DateTime stayDateEnd, string stayDateDuration, string[] rateCode)
        {
            PromotionCode = promotionCode;
            PromotionName = promotionName;
            Resort = resort;
            // The assignments run in a different order from the parameters, but each value goes to
            // its matching property.
            BookingEndDate = bookingEndDate;
            BookingStartDate = bookingStartDate;
            BookingDuration = bookingDuration;
            StayDateStart = stayDateStart;
            StayDateEnd = stayDateEnd;
            StayDateDuration = stayDateDuration;
            RateCode = rateCode;
        }

        public string PromotionCode { get; set; }
        public string PromotionName { get; set; }
        public string Resort { get; set; }
        public DateTime BookingStartDate { get; set; }
        public DateTime BookingEndDate { get; set; }
        public string BookingDuration { get; set; }
        public DateTime StayDateStart { get; set; }
        public DateTime StayDateEnd { get; set; }
        public string StayDateDuration { get; set; }
        /// <summary>
        /// The property keeps the caller's array reference, so later edits to that array show
        /// through here.
        /// </summary>
        public string[] RateCode { get; set; }
    }
}
