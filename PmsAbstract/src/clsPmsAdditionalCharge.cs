/*
 * Describes one extra charge on a rate: a quantity, an amenity code from clsPmsBase.pmsAmenityType
 * and an after-tax amount.
 */
using System;
using System.ServiceModel;


namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("6E9C828C-5EFA-4861-A763-63EB3FCBEDCC")]
    public class clsPmsAdditionalCharge : clsPmsBase
    {
        public clsPmsAdditionalCharge() : base()
        {
        }
        /// <summary>
        /// Fills all three properties; the base constructor still runs implicitly before this body.
        /// </summary>
        public clsPmsAdditionalCharge(string quantity, PmsAbstract.clsPmsBase.pmsAmenityType roomAmenityCode, decimal amountAfterTax)
        {
            this.Quantity = quantity;
            this.RoomAmenityCode = roomAmenityCode;
            this.AmountAfterTax = amountAfterTax;
        }

        /// <summary>
        /// Kept as a string, so no numeric check is made on the quantity.
        /// </summary>
        public string Quantity { get; set; }
        public PmsAbstract.clsPmsBase.pmsAmenityType RoomAmenityCode { get; set; }
        /// <summary>
        /// Held as decimal, unlike the double amounts used in clsPmsAmount and clsPmsAmountPercent.
        /// </summary>
        public decimal AmountAfterTax { get; set; }
    }
}
