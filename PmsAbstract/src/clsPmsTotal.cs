/*
 * Holds a price total before and after tax with its currency, and a list of clsPmsTax entries for
 * the breakdown.
 */
namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// A Type for total pricing containing, among others, 
    /// </summary>

    [Guid("70BE365D-9AD3-49A0-B82B-08972975310F")]
    
    public class clsPmsTotal : clsPmsBase
    {
        public clsPmsTotal()
        {

        }
        /// <summary>
        /// The two amounts are stored as given; nothing checks that AmountAfterTax minus
        /// AmountBeforeTax equals the sum of Taxes, which stays null here.
        /// </summary>
        public clsPmsTotal(double amountBeforeTax,
                           double amountAfterTax,
                           string currencyCode)
        {
            AmountBeforeTax = amountBeforeTax;
            AmountAfterTax = amountAfterTax;
            CurrencyCode = currencyCode;            
        }

        public List<clsPmsTax> Taxes { get; set; }

        public double AmountBeforeTax { get; set; }

        public double AmountAfterTax { get; set; }

        public string CurrencyCode { get; set; }
    }
    #endregion
}
