/*
 * Records the charge for extra guests on a booked room rate, in the same shape as the extra-bed
 * type. It holds an amount and currency code, a guest type from pmsAgeQualifyingCodeType, a
 * free-text OtherExtraGuestType and a quantity.
 */
using System.Xml.Serialization;
namespace PmsAbstract
{
    public class clsPmsBookingRoomRateAdditionalGuestAmount : clsPmsBase
    {

        public clsPmsBookingRoomRateAdditionalGuestAmount()
        {
        }

        /// <summary>
        /// Copies each argument. The parameterless constructor leaves ExtraGuestType at the enum's
        /// zero value and Quantity at zero.
        /// </summary>
        public clsPmsBookingRoomRateAdditionalGuestAmount(double amountValue, string amountCurrencyCode, pmsAgeQualifyingCodeType extraGuestType, string otherExtraGuestType, int quantity)
        {
            AmountValue = amountValue;
            AmountCurrencyCode = amountCurrencyCode;
            ExtraGuestType = extraGuestType;
            OtherExtraGuestType = otherExtraGuestType;
            Quantity = quantity;
        }

        public double AmountValue { get; set; }

        public string AmountCurrencyCode { get; set; }

        public pmsAgeQualifyingCodeType ExtraGuestType { get; set; }

        public string OtherExtraGuestType { get; set; }

        public int Quantity { get; set; }
    }
}
