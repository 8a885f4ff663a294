/*
 * Summarises the charges expected for a booking: a current balance and a total charge, each with a
 * currency code, and a clsPmsDailyChargeList breaking them down by day. clsPmsInvoiceResponse
 * holds one of these.
 */
using System.Xml.Serialization;
namespace PmsAbstract
{
    public class clsPmsExpectedCharges : clsPmsBase
    {

        public clsPmsExpectedCharges()
        {
        }

        /// <summary>
        /// The totalChargeCurrencyCode argument fills TotalChargesCurrencyCode. The balance and
        /// total are stored as given, not derived from DailyCharge.
        /// </summary>
        public clsPmsExpectedCharges(string currentBalanceCurrencyCode, double currentBalanceValue, string totalChargeCurrencyCode, double totalChargesValue, clsPmsDailyChargeList dailyCharge)
        {
            CurrentBalanceCurrencyCode = currentBalanceCurrencyCode;
            CurrentBalanceValue = currentBalanceValue;
            TotalChargesCurrencyCode = totalChargeCurrencyCode;
            TotalChargesValue = totalChargesValue;
            DailyCharge = dailyCharge;
        }

        public clsPmsDailyChargeList DailyCharge { get; set; }

        public string CurrentBalanceCurrencyCode { get; set; }

        public double CurrentBalanceValue { get; set; }
        public string TotalChargesCurrencyCode { get; set; }
        public double TotalChargesValue { get; set; }
    }
}
