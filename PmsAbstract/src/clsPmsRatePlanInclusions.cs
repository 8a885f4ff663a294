/*
 * States whether a rate plan includes tax and service fees, using the three-state
 * yesUnknownNoType, plus a free-text description.
 */
namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for RatePlan inclusions
    /// </summary>
    [Guid("F8C481C6-B22D-49D7-9423-40E08AA7DC40")]
    public class clsPmsRatePlanInclusions : clsPmsBase
    {
        public clsPmsRatePlanInclusions()
        {

        }
        public clsPmsRatePlanInclusions(yesUnknownNoType taxInclusive,
                                        yesUnknownNoType serviceFeeInclusive,
                                        string description)
        {
            TaxInclusive = taxInclusive;
            ServiceFeeInclusive = serviceFeeInclusive;
            Description = description;
        }

        /// <summary>
        /// Default construction leaves both flags at the enum's zero value, whichever member that
        /// is.
        /// </summary>
        public yesUnknownNoType TaxInclusive { get; set; }

        public yesUnknownNoType ServiceFeeInclusive { get; set; }

        /// <summary>
        /// Text only; it is not checked against the two flags.
        /// </summary>
        public string Description { get; set; }
    }
    #endregion
}
