/*
 * Holds what is charged on one posting date, split into three clsPmsChargeList groups (fixed
 * charges, room rate and packages, and taxes and fees) next to a total.
 */
using System;
using System.Xml.Serialization;
namespace PmsAbstract
{
    public class clsPmsChargesForTheDay : clsPmsBase
    {
        public clsPmsChargesForTheDay()
        {
            // A fixed calendar date rather than the clock; the three groups stay null in a
            // default-built object.
            var thisNow = new DateTime(2000, 12, 31);
            PostingDate = thisNow;
        }

        /// <summary>
        /// TotalCharge is stored as passed and is not computed from the three lists, so the caller
        /// keeps them consistent.
        /// </summary>
        public clsPmsChargesForTheDay(DateTime postingDate, double totalCharge, clsPmsChargeList fixedCharges, clsPmsChargeList roomRateAndPackages, clsPmsChargeList taxesAndFees)
        {
            PostingDate = postingDate;
            TotalCharge = totalCharge;
            FixedCharges = fixedCharges;
            RoomRateAndPackages = roomRateAndPackages;
            TaxesAndFees = taxesAndFees;
        }

        public clsPmsChargeList FixedCharges { get; set; }

        public clsPmsChargeList RoomRateAndPackages { get; set; }

        public clsPmsChargeList TaxesAndFees { get; set; }

        public DateTime PostingDate { get; set; }
        public double TotalCharge { get; set; }
    }
}
