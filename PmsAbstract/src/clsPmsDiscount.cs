namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    [Guid("3B94D771-B9DD-492E-A852-EFD198DDA6EF")]
    public class clsPmsDiscount : clsPmsBase
    {
        public clsPmsDiscount()
        {

        }
        /// <summary>
        /// The full overload sets both amount and percent forms. Nothing checks them against each
        /// other, or AmountAfterTax against AmountBeforeTax.
        /// </summary>
        public clsPmsDiscount(double discountAmount,
                              pmsDiscountType discountType,
                              string discountReason,
                              yesUnknownNoType taxInclusive,
                              double percent,
                              string discountCode,
                              double amountBeforeTax,
                              double amountAfterTax,
                              string currencyCode)

        {
            DiscountAmount = discountAmount;
            DiscountType = discountType;
            DiscountReason = discountReason;
            TaxInclusive = taxInclusive;
            Percent = percent;
            DiscountCode = discountCode;
            AmountBeforeTax = amountBeforeTax;
            AmountAfterTax = amountAfterTax;
            CurrencyCode = currencyCode;
        }
        /// <summary>
        /// The short overload leaves Percent and the amounts at 0, TaxInclusive at its enum
        /// default, and the code and currency null.
        /// </summary>
        public clsPmsDiscount(double discountAmount,
                              pmsDiscountType discountType,
                              string discountReason)
        {
            DiscountAmount = discountAmount;
            DiscountType = discountType;
            DiscountReason = discountReason;            
        }

        /// <summary>
        /// Discount tax details
        /// </summary>
        public List<clsPmsTax> Taxes { get; set; }

        /// <summary>
        /// Discount adjusted amount.  This can be a positive or negative value.
        /// </summary>
        public double DiscountAmount { get; set; }

        /// <summary>
        /// Indicates whether the amount or percentage is discounted.
        /// </summary>
        public pmsDiscountType DiscountType { get; set; }

        /// <summary>
        /// Discount reason
        /// </summary>
        public string DiscountReason { get; set; }

        /// <summary>
        /// Yes tax is inclusive, No the tax are not inclusive (added) as a separate element to the discount amount
        /// </summary>
        public yesUnknownNoType TaxInclusive { get; set; }

        /// <summary>
        /// Percent can be used for instance when the discount type is not available
        /// </summary>
        public double Percent { get; set; }

        /// <summary>
        /// Referencee of a discount code for instance rate code
        /// </summary>
        public string DiscountCode { get; set; }

        /// <summary>
        /// Amount of the cost savings excluding taxes and fees
        /// </summary>
        public double AmountBeforeTax { get; set; }

        /// <summary>
        /// Amount of the cost savings including taxes and fees
        /// </summary>
        public double AmountAfterTax { get; set; }

        /// <summary>
        /// ISO 4217
        /// </summary>
        public string CurrencyCode { get; set; }
    }
    #endregion
}
