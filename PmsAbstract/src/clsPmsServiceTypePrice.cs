/*
 * Holds one service price line: an age-qualifying code, four decimal amounts and a currency code,
 * with an optional list of tax details. The amounts are stored exactly as given. For example, a
 * before-tax amount of 100, a tax of 10 and an after-tax amount of 100 are all kept as passed,
 * without recomputing any of them. Taxes stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("37B99CA1-B296-4A62-988A-4D4D54FE770A")]
    public class clsPmsServiceTypePrice : clsPmsBase
    {
        #region constructors

        public clsPmsServiceTypePrice()
        { }

        /// <summary>
        /// Decimal arguments preserve exact cents. No rounding or sign check is applied.
        /// </summary>
        public clsPmsServiceTypePrice(clsPmsBase.pmsAgeQualifyingCodeType ageQualifyingCodeType, decimal baseAmountAfterTax, decimal amountBeforeTax, decimal amountAfterTax, decimal taxAmount, string currencyCode)
        {
            this.AgeQualifyingCodeType = ageQualifyingCodeType;
            this.BaseAmountAfterTax = baseAmountAfterTax;
            this.AmountBeforeTax = amountBeforeTax;
            this.AmountAfterTax = amountAfterTax;
            this.TaxAmount = taxAmount;
            this.CurrencyCode = currencyCode;
        }
        #endregion

        #region properties

        public clsPmsBase.pmsAgeQualifyingCodeType AgeQualifyingCodeType { get; set; }

        public decimal BaseAmountAfterTax { get; set; }

        public decimal AmountBeforeTax { get; set; }

        public decimal AmountAfterTax { get; set; }

        public decimal TaxAmount { get; set; }

        public string CurrencyCode { get; set; }

        public System.Collections.Generic.List<clsPmsTax> Taxes { get; set; }
        #endregion
    }
}
