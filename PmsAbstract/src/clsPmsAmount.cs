/*
 * Holds a money value with its currency code, a decimal-place count and display text.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("99B141D5-38F3-4D59-98BA-7007C5EA4B46")]
    public class clsPmsAmount : clsPmsBase
    {
        public clsPmsAmount() : base()
        {
        }
        /// <summary>
        /// Copies the four arguments without checking them, so the Decimals value does not round
        /// Value.
        /// </summary>
        public clsPmsAmount(string currencyCode, int decimals, string currencyText, double value)
        : base()
        {
            this.CurrencyCode = currencyCode;
            this.Decimals = decimals;
            this.CurrencyText = currencyText;
            this.Value = value;
        }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Only stored here; for example, Decimals 2 with Value 10.456 keeps 10.456 unchanged.
        /// </summary>
        public int Decimals { get; set; }
        public string CurrencyText { get; set; }
        /// <summary>
        /// A double, so fractional amounts can carry binary rounding error.
        /// </summary>
        public double Value { get; set; }
    }
}
