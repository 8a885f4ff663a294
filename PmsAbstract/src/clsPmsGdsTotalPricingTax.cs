/*
 * Describes one tax or fee within a total price. It holds the dates it is effective between, a
 * charge type, currency code and description, and the amount, application, basis, inclusion, order
 * and type code of the tax or fee. All of those last values are strings, so numbers and flags
 * arrive as text. Any parsing happens in the code that uses them.
 */
using System;
using System.Xml.Serialization;
namespace PmsAbstract
{
    public class clsPmsGdsTotalPricingTax : clsPmsBase
    {

        public clsPmsGdsTotalPricingTax()
        {
        }

        /// <summary>
        /// Stores the arguments unchanged. Nothing checks that EffectiveStartDate is not after
        /// EffectiveEndDate, and the parameterless constructor leaves both at DateTime.MinValue.
        /// </summary>
        public clsPmsGdsTotalPricingTax(DateTime effectiveStartDate, DateTime effectiveEndDate, string chargeType, string currencyCode, string taxDescription, string taxOrFeeAmount, string taxOrFeeApplication, string taxOrFeeBasis, string taxOrFeeIncluded, string taxOrFeeOrder, string taxOrFeeTypeCode)
        {
            EffectiveStartDate = effectiveStartDate;
            EffectiveEndDate = effectiveEndDate;
            ChargeType = chargeType;
            CurrencyCode = currencyCode;
            TaxDescription = taxDescription;
            TaxOrFeeAmount = taxOrFeeAmount;
            TaxOrFeeApplication = taxOrFeeApplication;
            TaxOrFeeBasis = taxOrFeeBasis;
            TaxOrFeeIncluded = taxOrFeeIncluded;
            TaxOrFeeOrder = taxOrFeeOrder;
            TaxOrFeeTypeCode = taxOrFeeTypeCode;
        }

        public DateTime EffectiveStartDate { get; set; }

        public DateTime EffectiveEndDate { get; set; }

        public string ChargeType { get; set; }

        public string CurrencyCode { get; set; }

        public string TaxDescription { get; set; }

        public string TaxOrFeeAmount { get; set; }

        public string TaxOrFeeApplication { get; set; }

        public string TaxOrFeeBasis { get; set; }

        public string TaxOrFeeIncluded { get; set; }

        public string TaxOrFeeOrder { get; set; }
        public string TaxOrFeeTypeCode { get; set; }
    }
}
