/*
 * Holds a position as latitude, longitude and altitude strings, used by clsPmsExtendedHotelInfo as
 * its Position.
 */
namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    [Guid("F09E66B5-BB61-4E00-86CD-14053B9CE347")]
    public class clsPmsGeoCode : clsPmsBase
    {
        public clsPmsGeoCode()
        {
        }
        /// <summary>
        /// Coordinates are stored as the given text, so no number parsing or range check, such as
        /// latitude within -90 to 90, happens here.
        /// </summary>
        public clsPmsGeoCode(string latitude, string longitude, string altitude)
        {
            Latitude = latitude;
            Longitude = longitude;
            Altitude = altitude;
        }

        /// <summary>
        /// Latitude coordinate.
        /// </summary>
        public string Latitude { get; set; }

        /// <summary>
        /// Longitude coordinate.
        /// </summary>
        public string Longitude { get; set; }

        /// <summary>
        /// Elevation, above sea level.
        /// </summary>
        public string Altitude { get; set; }
    }
    #endregion
}
