/*
 * Pairs a base rate value and its effective date with one clsPmsAdditionalCharge.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("2330A492-52BF-45FD-9023-7F1D32473654")]
    public class clsPmsBookingRoomRateRateWithAdditionalCost : clsPmsBase
    {
        public clsPmsBookingRoomRateRateWithAdditionalCost() : base()
        {
        }
        /// <summary>
        /// Stores the given charge object itself, not a copy.
        /// </summary>
        public clsPmsBookingRoomRateRateWithAdditionalCost(PmsAbstract.clsPmsAdditionalCharge additionalCharges, DateTime effectiveDate, double baseValue)
        {
            this.AdditionalCharges = additionalCharges;
            this.EffectiveDate = effectiveDate;
            this.BaseValue = baseValue;
        }

        /// <summary>
        /// Holds a single charge despite the plural name; for several charges, this class needs
        /// another member.
        /// </summary>
        public PmsAbstract.clsPmsAdditionalCharge AdditionalCharges { get; set; }
        /// <summary>
        /// Stays DateTime.MinValue when the parameterless constructor is used.
        /// </summary>
        public DateTime EffectiveDate { get; set; }
        /// <summary>
        /// A double, while the charge's AmountAfterTax is decimal; combining them needs a
        /// conversion.
        /// </summary>
        public double BaseValue { get; set; }
    }
}
