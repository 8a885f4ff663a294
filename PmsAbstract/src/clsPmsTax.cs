namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types
    /// <summary>
    /// Type for providing tax details
    /// </summary>
    [Guid("AEC848A5-0A2F-45E5-9E05-1B03433FE9F5")]
    public class clsPmsTax : clsPmsBase
    {
        public clsPmsTax()
        {
        }
        /// <summary>
        /// Amount and Percent are both stored as given, so either may be zero, and neither is
        /// derived from the other.
        /// </summary>
        public clsPmsTax(string code,
                         double amount,
                         string currencyCode,
                         double percent,
                         string taxDescription)
        {
            Code = code;
            Amount = amount;
            CurrencyCode = currencyCode;
            Percent = percent;
            TaxDescription = taxDescription;
        }
        /// <summary>
        /// Descriptive code for tax or fee being provided
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Tax amount for rebate processing
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// ISO currency code
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Percentage rate at which the tax is being applied
        /// </summary>
        public double Percent { get; set; }

        /// <summary>
        /// Descriptive text for the tax or fee being provided
        /// </summary>
        public string TaxDescription { get; set; }
    }

    #endregion
}
