/*
 * Groups the totals of a priced stay into four clsPmsAmount values, rate with and without tax, tax
 * and surcharge, plus two qualifier strings; the class stores them without computing or checking
 * that they add up.
 */
namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;

    using System.Xml.Serialization;

    #region OTA Types

    [Guid("DBDA4FA3-3136-4F85-90AC-43F608FCE983")]
    public class clsPmsGdsTotalPricing : clsPmsBase
    {
        public clsPmsGdsTotalPricing()
        {
        }
        /// <summary>
        /// Every member is assigned from its argument, so null amounts passed here stay null.
        /// </summary>
        public clsPmsGdsTotalPricing(clsPmsAmount totalInclusiveRoomRate,
                                     clsPmsAmount totalExclusiveRoomRate,
                                     clsPmsAmount totalTax,
                                     clsPmsAmount totalSurCharge,
                                     string taxQualifier,
                                     string matchingQualifier)
        {
            TotalInclusiveRoomRate = totalInclusiveRoomRate;
            TotalExclusiveRoomRate = totalExclusiveRoomRate;
            TotalTax = totalTax;
            TotalSurCharge = totalSurCharge;
            TaxQualifier = taxQualifier;
            MatchingQualifier = matchingQualifier;
        }
        public clsPmsAmount TotalInclusiveRoomRate { get; set; }

        public clsPmsAmount TotalExclusiveRoomRate { get; set; }

        public clsPmsAmount TotalTax { get; set; }

        public clsPmsAmount TotalSurCharge { get; set; }

        /// <summary>
        /// TaxQualifier and MatchingQualifier are free strings; no set of allowed codes is enforced
        /// here.
        /// </summary>
        public string TaxQualifier { get; set; }

        public string MatchingQualifier { get; set; }
               

    }

    #endregion
}
