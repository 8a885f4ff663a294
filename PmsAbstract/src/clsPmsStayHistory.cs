/*
 * Summarises a guest's stay history: the last stay date, total number of stays, and the last room
 * and rate. The constructor copies its five arguments into matching properties. The order of those
 * assignments has no effect.
 */
using System;

namespace PmsAbstract
{
    public class clsPmsStayHistory : clsPmsBase
    {
        #region constructors

        public clsPmsStayHistory()
        { }

        public clsPmsStayHistory(System.DateTime lastStay, int totalNumberOfStays, string lastRoomNumber, double lastRateValue, string lastRateCurrencyCode)
        {
            this.LastStay = lastStay;
            this.TotalNumberOfStays = totalNumberOfStays;
            this.LastRateValue= lastRateValue;
            this.LastRoomNumber = lastRoomNumber;
            this.LastRateCurrencyCode = lastRateCurrencyCode;
        }

        #endregion

        #region properties

        public System.DateTime LastStay { get; set; }

        public int TotalNumberOfStays { get; set; }

        /// <summary>
        /// The last rate is a double with a separate currency code, and no conversion happens here.
        /// </summary>
        public double LastRateValue { get; set; }

        public string LastRateCurrencyCode { get; set; }

        public string LastRoomNumber { get; set; }
        #endregion
    }
}
