/*
 * Describes a charge that may be given as a percent or an amount, with a currency, a night count
 * and an optional tax list.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("EEA3CA5B-A505-4E1D-8B74-34D32E06029A")]
    public class clsPmsAmountPercent : clsPmsBase
    {
        public clsPmsAmountPercent() : base()
        {
        }
        /// <summary>
        /// Sets the four scalar fields; Taxes is not touched and stays null.
        /// </summary>
        public clsPmsAmountPercent(double percent, string currencyCode, double amount, int nmbrOfNights)
        {
            this.Percent = percent;
            this.CurrencyCode = currencyCode;
            this.Amount = amount;
            this.NmbrOfNights = nmbrOfNights;
        }

        /// <summary>
        /// The constructor never sets this list, so callers must create it before adding taxes.
        /// </summary>
        public List<PmsAbstract.clsPmsTax> Taxes { get; set; }
        public double Percent { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Both Percent and Amount can be set at once; no rule here chooses between them.
        /// </summary>
        public double Amount { get; set; }
        /// <summary>
        /// An int night count; nothing here links it to Amount or Percent.
        /// </summary>
        public int NmbrOfNights { get; set; }
    }
}
