using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    /// <summary>
    /// Class that holds information about the actual profile request being processed.These are temporary, not database object.
    /// </summary>
    public class clsPmsRequest : clsPmsBase
    {
        /// <summary>
        /// constructor
        /// </summary>
        public clsPmsRequest()
        {
        }

        /// <summary>
        /// Allow carrying of specialized alerts.
        /// </summary>
        public List<clsPmsAlert> PmsAlerts { get; set; }
        /// <summary>
        /// Comments Object
        /// </summary>
        public List<clsPmsComment> PmsComments { get; set; }
        /// <summary>
        /// Features Object
        /// </summary>
        public List<clsPmsFeature> PmsFeatures { get; set; }
        /// <summary>
        /// SpecialRequests Object
        /// </summary>
        public List<clsPmsSpecialRequest> PmsSpecialRequests { get; set; }
        /// <summary>
        /// Traces Object
        /// </summary>
        public List<clsPmsTrace> PmsTraces { get; set; }
    }
}
