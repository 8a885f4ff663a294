/*
 * Describes one nearby attraction: codes and names, its distance and driving time, its address
 * parts, opening hours, coordinates, price range and display order, plus optional detail entries.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("0AFB2DE8-0BF7-4EF6-855E-F8BCB792834A")]
    public class clsPmsArrayOfAttractionsTypeAttractionAttraction : clsPmsBase
    {
        public clsPmsArrayOfAttractionsTypeAttractionAttraction() : base()
        {
        }
        /// <summary>
        /// Assigns the fourteen scalar values in order; AttractionInformation is not among them and
        /// stays null.
        /// </summary>
        public clsPmsArrayOfAttractionsTypeAttractionAttraction(string attractionCode, string attractionName, string attractionType, double distance, string distanceType, string drivingTime, string city, string state, string zipCode, string hoursOfOperation, double latitude, double longitude, string priceRange, int displaySequence)
        : base()
        {
            this.AttractionCode = attractionCode;
            this.AttractionName = attractionName;
            this.AttractionType = attractionType;
            this.Distance = distance;
            this.DistanceType = distanceType;
            this.DrivingTime = drivingTime;
            this.City = city;
            this.State = state;
            this.ZipCode = zipCode;
            this.HoursOfOperation = hoursOfOperation;
            this.Latitude = latitude;
            this.Longitude = longitude;
            this.PriceRange = priceRange;
            this.DisplaySequence = displaySequence;
        }
        public string AttractionCode { get; set; }
        public string AttractionName { get; set; }
        public string AttractionType { get; set; }
        /// <summary>
        /// The only member the constructor leaves unset, so it must be created before items are
        /// added.
        /// </summary>
        public List<PmsAbstract.clsPmsAttractionInfo> AttractionInformation { get; set; }
        /// <summary>
        /// A double paired with DistanceType, which is a free string; the unit is not checked here.
        /// </summary>
        public double Distance { get; set; }
        public string DistanceType { get; set; }
        /// <summary>
        /// Stored as text, so no time arithmetic is done on it.
        /// </summary>
        public string DrivingTime { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string HoursOfOperation { get; set; }
        /// <summary>
        /// Latitude and Longitude are plain doubles with no range check.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string PriceRange { get; set; }
        /// <summary>
        /// An int that callers can use to order attractions; nothing here sorts them.
        /// </summary>
        public int DisplaySequence { get; set; }
    }
}
