/*
 * Bundles availability and rate results as a list of room-night stays and a list of service types;
 * it does not derive from clsPmsBase.
 */
namespace PmsAbstract
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using AppBase;

    #region OTA Groups Types

    /// <summary>
    /// Room stay type
    /// </summary>
    public class clsPmsHotelAvailabilityAndRates
    {
        public clsPmsHotelAvailabilityAndRates()
        {
        }

        /// <summary>
        /// Room stay type
        /// </summary>
        public List<clsPmsBookingRoomNight> Stays { get; set; }

        public List<clsPmsServiceType> ServiceTypes { get; set; }

        
    }

    #endregion    
}
