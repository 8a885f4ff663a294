using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// Class that holds PosPosition.
    /// </summary>
    [Guid("B6BA1EE2-0875-4B25-805A-C1E666024061")]
    public class clsPmsPosPosition : clsPmsBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public clsPmsPosPosition()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="altitude">Altitude</param>
        /// <param name="altitudeUnitOfMeasureCode">AltitudeUnitOfMeasureCode</param>
        /// <param name="latitude">Latitude</param>
        /// <param name="longitude">Longitude</param>
        /// <param name="positionAccuracy">PositionAccuracy</param>
        public clsPmsPosPosition(string altitude, string altitudeUnitOfMeasureCode, string latitude, string longitude, string positionAccuracy)
        {
            // Coordinates and altitude are held as strings, not numbers. Any format or unit
            // conversion is up to the code that reads them, and null or empty values are accepted.
            Altitude = altitude;
            AltitudeUnitOfMeasureCode = altitudeUnitOfMeasureCode;
            Latitude = latitude;
            Longitude = longitude;
            PositionAccuracy = positionAccuracy;
        }

        /// <summary>
        /// Altitude
        /// </summary>
        public string Altitude { get; set; }
        /// <summary>
        /// AltitudeUnitOfMeasureCode
        /// </summary>
        public string AltitudeUnitOfMeasureCode { get; set; }
        /// <summary>
        /// Latitude
        /// </summary>
        public string Latitude { get; set; }
        /// <summary>
        /// Longitude
        /// </summary>
        public string Longitude { get; set; }
        /// <summary>
        /// PositionAccuracy
        /// </summary>
        public string PositionAccuracy { get; set; }
    }
}
