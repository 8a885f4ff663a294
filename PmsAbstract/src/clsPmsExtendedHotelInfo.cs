/*
 * Models descriptive hotel data: clsPmsExtendedHotelInfo gathers hotel information, payment
 * methods, amenities, a geocode, facility details and alternate properties, while
 * clsPmsFacilityInfoType nests guest rooms, restaurants, meeting rooms and attractions, and each
 * guest room entry carries its own amenities and occupancy. The classes only hold data, and every
 * list property starts as null, so code that reads them must check for null or assign a list
 * first. clsPmsExtraLocationInfo stands apart as a free-text location with a type string.
 */
namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Fixed COM identifier for this class; changing it gives the type a new identity for COM
    /// clients.
    /// </summary>
    [Guid("40417604-7C55-4DA3-B96B-364B2C800A85")]
    public class clsPmsExtendedHotelInfo : clsPmsBase
    {
        public clsPmsExtendedHotelInfo()
        {
        }
        /// <summary>
        /// Sets only the three single-object members; HotelInformation, PaymentMethods and
        /// AlternateProperties remain null.
        /// </summary>
        public clsPmsExtendedHotelInfo(clsPmsAmenityInfo amenityInfo,
                                       clsPmsGeoCode position,
                                       clsPmsFacilityInfoType facilityInfo)
        {
            AmenityInfo = amenityInfo;
            Position = position;
            FacilityInfo = facilityInfo;
        }
        /// <summary>
        /// Hotel valuable data; required.
        /// </summary>
        public List<clsPmsHotelInfo> HotelInformation { get; set; }

        /// <summary>
        /// Payment methods accepted by hotel
        /// </summary>
        public List<clsPmsPaymentType> PaymentMethods { get; set; }

        /// <summary>
        /// Amenities offered at hotel as a whole
        /// </summary>
        public clsPmsAmenityInfo AmenityInfo { get; set; }

        /// <summary>
        /// Geocode for hotel
        /// </summary>
        public clsPmsGeoCode Position { get; set; }

        /// <summary>
        /// Properties provided by hotel
        /// </summary>
        public clsPmsFacilityInfoType FacilityInfo { get; set; }

        public List<clsPmsHotelReference> AlternateProperties { get; set; }

    }
    /// <summary>
    /// Type for location information listed extra to that provided in either Address type or ReferencePoint type
    /// </summary>
    public class clsPmsExtraLocationInfo
    {
        /// <summary>
        /// Both members start null; Type is a plain string, so this class enforces no value set on
        /// it.
        /// </summary>
        public clsPmsExtraLocationInfo()
        {
        }
        /// <summary>
        /// Free text description of an extra location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Location type; this attribute uses the value from the textElementTypeEnum.
        /// </summary>
        public string Type { get; set; }

    }

    [Guid("21BE3D2B-E63D-4661-B2B2-86CAAC69C08E")]
    public class clsPmsFacilityInfoType : clsPmsBase
    {
        public clsPmsFacilityInfoType()
        {

        }
        /// <summary>
        /// Guest rooms and meeting rooms are set here, while the Restaurants and Attractions lists
        /// stay null until assigned.
        /// </summary>
        public clsPmsFacilityInfoType(clsPmsFacilityInfoTypeGuestRooms guestRooms, 
                                     clsPmsMeetingRoomsType meetingRooms,
                                     DateTime dateOpened,
                                     DateTime dateRennovated)
        {
            GuestRooms = guestRooms;
            MeetingRooms = meetingRooms;
            DateOpened = dateOpened;
            DateRennovated = dateRennovated;
        }


        public clsPmsFacilityInfoTypeGuestRooms GuestRooms { get; set; }

        public List<clsPmsRestaurantsTypeRestaurant> Restaurants { get; set; }

        public clsPmsMeetingRoomsType MeetingRooms { get; set; }

        public List<clsPmsArrayOfAttractionsTypeAttractionAttraction> Attractions { get; set; }

        /// <summary>
        /// DateOpened and DateRennovated are non-nullable, so an unknown date is held as
        /// DateTime.MinValue when never set.
        /// </summary>
        public DateTime DateOpened { get; set; }

        public DateTime DateRennovated { get; set; }



    }

    [Guid("5C25DB4B-D520-4882-B1F2-951709DE7AAC")]
    public class clsPmsFacilityInfoTypeGuestRooms : clsPmsBase
    {
        public clsPmsFacilityInfoTypeGuestRooms()
        {

        }

        /// <summary>
        /// TotalRooms is kept as a string, so no numeric range is checked; the GuestRoom list stays
        /// null.
        /// </summary>
        public clsPmsFacilityInfoTypeGuestRooms(string totalRooms)
        {
            TotalRooms = totalRooms;
        }

        /// <summary>
        /// One entry per room kind, each with its own code, description, amenities and occupancy.
        /// </summary>
        public List<clsPmsFacilityInfoTypeGuestRoomsGuestRoom> GuestRoom { get; set; }

        public string TotalRooms { get; set; }       

    }

    [Guid("3757CAFE-0DF2-40A9-A19F-DBC0CCA5F702")]
    public class clsPmsFacilityInfoTypeGuestRoomsGuestRoom : clsPmsBase
    {
        public clsPmsFacilityInfoTypeGuestRoomsGuestRoom()
        {

        }
        /// <summary>
        /// MaxOccupancy is a string like TotalRooms, so values are not parsed or compared by this
        /// class.
        /// </summary>
        public clsPmsFacilityInfoTypeGuestRoomsGuestRoom(string roomDescription,
                                                         clsPmsAmenityInfo amenityInfo,
                                                         string code,
                                                         string maxOccupancy)
        {
            RoomDescription = roomDescription;
            AmenityInfo = amenityInfo;
            Code = code;
            MaxOccupancy = maxOccupancy;
        }

        public string RoomDescription { get; set; }

        public clsPmsAmenityInfo AmenityInfo { get; set; }

        public string Code { get; set; }

        public string MaxOccupancy { get; set; }
    }

    #endregion
}
