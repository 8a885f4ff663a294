/*
 * Describes a credit card surcharge on a booking bill. It holds the card type and four amounts
 * (surcharge, threshold, tax and total bill), each as a value with its own currency code, plus a
 * surcharge percentage. It fills the CreditCardSurcharges list of clsPmsBookingInvoice and only
 * holds these values.
 */
using System.Xml.Serialization;
namespace PmsAbstract
{
    public class clsPmsBookingInvoiceCreditCardSurcharge : clsPmsBase
    {

        public clsPmsBookingInvoiceCreditCardSurcharge()
        {
        }

        /// <summary>
        /// Each amount arrives as a currency-code and value pair and is kept as two separate
        /// properties. Nothing converts between currencies or checks that the codes match.
        /// </summary>
        public clsPmsBookingInvoiceCreditCardSurcharge(string creditCardType, string surchargeAmountCurrencyCode, double surchargeAmountValue, string surchargeThresholdCurrencyCode, double surchargeThresholdValue, string taxAmountCurrencyCode, double taxAmountValue, string totalBillAmountCurrencyCode, double totalBillAmountValue, double surchargePercentage)
        {
            CreditCardType = creditCardType;
            SurchargeAmountCurrencyCode = surchargeAmountCurrencyCode;
            SurchargeAmountValue = surchargeAmountValue;
            SurchargeThresholdCurrencyCode = surchargeThresholdCurrencyCode;
            SurchargeThresholdValue = surchargeThresholdValue;
            TaxAmountCurrencyCode = taxAmountCurrencyCode;
            TaxAmountValue = taxAmountValue;
            TotalBillAmountCurrencyCode = totalBillAmountCurrencyCode;
            TotalBillAmountValue = totalBillAmountValue;
            SurchargePercentage = surchargePercentage;
        }

        public string CreditCardType { get; set; }

        public string SurchargeAmountCurrencyCode { get; set; }

        public double SurchargeAmountValue { get; set; }

        public string SurchargeThresholdCurrencyCode { get; set; }

        public double SurchargeThresholdValue { get; set; }

        public string TaxAmountCurrencyCode { get; set; }

        public double TaxAmountValue { get; set; }

        public string TotalBillAmountCurrencyCode { get; set; }

        public double TotalBillAmountValue { get; set; }
        /// <summary>
        /// Stored independently of SurchargeAmountValue and TotalBillAmountValue; nothing here
        /// recomputes one from the others.
        /// </summary>
        public double SurchargePercentage { get; set; }
    }
}
