namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types
    /// <summary>
    /// Type for a group of events that have the same number of guest counts, comments and date
    /// </summary>
    [Guid("091848EF-5EB2-4AC3-955A-B2679EDDAE58")]
    public class clsPmsServiceDetail : clsPmsBase
    {
        public clsPmsServiceDetail()
        {

        }

        /// <summary>
        /// Start and End are not checked against each other. GuestCounts and Comments stay null.
        /// </summary>
        public clsPmsServiceDetail(DateTime start,
                                   DateTime end,
                                   string serviceDescription)
        {
            Start = start;
            End = end;
            ServiceDescription = serviceDescription;
        }

        public List<clsPmsGuestCount> GuestCounts { get; set; }

        public List<clsPmsComment> Comments { get; set; }

        /// <summary>
        /// Date for this traveler package or promotional special.
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// Date for this traveler package or promotional special.
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// Description for this traveler package or promotional special.
        /// </summary>
        public string ServiceDescription { get; set; }
    }
    #endregion
}
