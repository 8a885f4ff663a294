/*
 * Records the charge for extra beds on a booked room rate: an amount with its currency code, a bed
 * type from pmsAdditionalBedType, a free-text OtherExtraBedType and a quantity.
 */
using System.Xml.Serialization;
namespace PmsAbstract
{
    public class clsPmsBookingRoomRateAdditionalBedAmount : clsPmsBase
    {

        public clsPmsBookingRoomRateAdditionalBedAmount()
        {
        }

        /// <summary>
        /// Stores the arguments as given. AmountValue is not multiplied by Quantity here, so
        /// whether the amount is per bed or a total is left to the reading code.
        /// </summary>
        public clsPmsBookingRoomRateAdditionalBedAmount(double amountValue, string amountCurrencyCode, pmsAdditionalBedType extraBedType, string otherExtraBedType, int quantity)
        {
            AmountValue = amountValue;
            AmountCurrencyCode = amountCurrencyCode;
            ExtraBedType = extraBedType;
            OtherExtraBedType = otherExtraBedType;
            Quantity = quantity;
        }

        public double AmountValue { get; set; }
        public string AmountCurrencyCode { get; set; }

        public pmsAdditionalBedType ExtraBedType { get; set; }

        public string OtherExtraBedType { get; set; }

        public int Quantity { get; set; }
    }
}
