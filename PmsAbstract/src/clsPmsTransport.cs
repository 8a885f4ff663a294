/*
 * Describes a transport arrangement by carrier, identifier, type, location, a required marker and
 * a transport time. The empty constructor takes TransportTime from the thisCompareDate value of a
 * newly created AppBase.clsAppBase. The parameterized constructor copies all six arguments as
 * given.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("36A203E5-CB0B-40DA-BE84-C9D741C96F9E")]
    public class clsPmsTransport : clsPmsBase
    {
        #region constructors

        public clsPmsTransport()
        {
            // A new AppBase.clsAppBase is created on every call to this constructor only to read
            // thisCompareDate. That value becomes the initial TransportTime.
            AppBase.clsAppBase appBase = new AppBase.clsAppBase();
            this.TransportTime = appBase.thisCompareDate;
        }

        public clsPmsTransport(string carrierCode, string transportUid, string transportType, string locationCode, string transportationRequired, System.DateTime transportTime)
        {
            this.CarrierCode = carrierCode;
            this.TransportUid = transportUid;
            this.TransportType = transportType;
            this.LocationCode = locationCode;
            this.TransportationRequired = transportationRequired;
            this.TransportTime = transportTime;
        }
        #endregion

        #region properties

        public string CarrierCode { get; set; }

        public string TransportUid { get; set; }

        public string TransportType { get; set; }

        public string LocationCode { get; set; }

        /// <summary>
        /// Held as a string rather than a flag, so no fixed set of values is enforced.
        /// </summary>
        public string TransportationRequired { get; set; }

        public System.DateTime TransportTime { get; set; }
        #endregion
    }
}
