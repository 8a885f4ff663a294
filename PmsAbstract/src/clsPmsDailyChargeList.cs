/*
 * Breaks the charges of a stay down by day: a list of clsPmsChargesForTheDay entries, a
 * tax-inclusive flag and three totals.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace PmsAbstract
{
    public class clsPmsDailyChargeList : clsPmsBase
    {

        public clsPmsDailyChargeList()
        {
        }

        /// <summary>
        /// The totals are stored as given. Nothing checks that TotalCharge equals
        /// TotalRoomRateAndPackages plus TotalTaxesAndFees or matches the day entries, and
        /// ChargesForTheDay stays null.
        /// </summary>
        public clsPmsDailyChargeList(yesUnknownNoType taxInclusive, double totalCharge, double totalRoomRateAndPackages, double totalTaxesAndFees)
        {
            TaxInclusive = taxInclusive;
            TotalCharge = totalCharge;
            TotalRoomRateAndPackages = totalRoomRateAndPackages;
            TotalTaxesAndFees = totalTaxesAndFees;
        }

        public List<clsPmsChargesForTheDay> ChargesForTheDay { get; set; }

        public yesUnknownNoType TaxInclusive { get; set; }
        public double TotalCharge { get; set; }
        public double TotalRoomRateAndPackages { get; set; }
        public double TotalTaxesAndFees { get; set; }
    }
}
