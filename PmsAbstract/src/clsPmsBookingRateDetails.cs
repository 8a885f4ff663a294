/*
 * Holds rate condition texts for refund, member and restriction.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("89042D70-22D9-4BF1-953A-4B52F0CB0343")]
    public class clsPmsBookingRateDetails : clsPmsBase
    {
        public clsPmsBookingRateDetails() : base()
        {
        }
        /// <summary>
        /// Copies the three strings as given; null or empty values are kept.
        /// </summary>
        public clsPmsBookingRateDetails(string refund, string member, string restriction)
        {
            this.Refund = refund;
            this.Member = member;
            this.Restriction = restriction;
        }
        /// <summary>
        /// A string rather than a flag, so callers read its meaning from the text.
        /// </summary>
        public string Refund { get; set; }
        public string Member { get; set; }
        /// <summary>
        /// Free text; no restriction codes are checked here.
        /// </summary>
        public string Restriction { get; set; }
    }
}
