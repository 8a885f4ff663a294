using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace OperaInterface.OperaInformation
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class RestaurantsTypeRestaurant : INotifyPropertyChanged
    {

        private Paragraph[] restaurantDescriptionField;

        private Vector relativePositionField;

        private RestaurantsTypeRestaurantCuisine[] cuisinesField;

        private Address[] restaurantContactsField;

        private string restaurantNameField;

        private string maxSeatingCapacityField;

        private string maxSinglePartyField;

        private bool offerBreakfastField;

        private bool offerBreakfastFieldSpecified;

        private bool offerLunchField;

        private bool offerLunchFieldSpecified;

        private bool offerDinnerField;

        private bool offerDinnerFieldSpecified;

        private bool offerBrunchField;

        private bool offerBrunchFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute("RestaurantDescription", Order = 0)]
        public Paragraph[] RestaurantDescription
        {
            get
            {
                return this.restaurantDescriptionField;
            }
            set
            {
                this.restaurantDescriptionField = value;
                this.RaisePropertyChanged("RestaurantDescription");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public Vector RelativePosition
        {
            get
            {
                return this.relativePositionField;
            }
            set
            {
                this.relativePositionField = value;
                this.RaisePropertyChanged("RelativePosition");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 2)]
        [XmlArrayItemAttribute("Cuisine", IsNullable = false)]
        public RestaurantsTypeRestaurantCuisine[] Cuisines
        {
            get
            {
                return this.cuisinesField;
            }
            set
            {
                this.cuisinesField = value;
                this.RaisePropertyChanged("Cuisines");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 3)]
        [XmlArrayItemAttribute(IsNullable = false)]
        public Address[] RestaurantContacts
        {
            get
            {
                return this.restaurantContactsField;
            }
            set
            {
                this.restaurantContactsField = value;
                this.RaisePropertyChanged("RestaurantContacts");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string RestaurantName
        {
            get
            {
                return this.restaurantNameField;
            }
            set
            {
                this.restaurantNameField = value;
                this.RaisePropertyChanged("RestaurantName");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string MaxSeatingCapacity
        {
            get
            {
                return this.maxSeatingCapacityField;
            }
            set
            {
                this.maxSeatingCapacityField = value;
                this.RaisePropertyChanged("MaxSeatingCapacity");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string MaxSingleParty
        {
            get
            {
                return this.maxSinglePartyField;
            }
            set
            {
                this.maxSinglePartyField = value;
                this.RaisePropertyChanged("MaxSingleParty");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OfferBreakfast
        {
            get
            {
                return this.offerBreakfastField;
            }
            set
            {
                this.offerBreakfastField = value;
                this.RaisePropertyChanged("OfferBreakfast");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OfferBreakfastSpecified
        {
            get
            {
                return this.offerBreakfastFieldSpecified;
            }
            set
            {
                this.offerBreakfastFieldSpecified = value;
                this.RaisePropertyChanged("OfferBreakfastSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OfferLunch
        {
            get
            {
                return this.offerLunchField;
            }
            set
            {
                this.offerLunchField = value;
                this.RaisePropertyChanged("OfferLunch");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OfferLunchSpecified
        {
            get
            {
                return this.offerLunchFieldSpecified;
            }
            set
            {
                this.offerLunchFieldSpecified = value;
                this.RaisePropertyChanged("OfferLunchSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OfferDinner
        {
            get
            {
                return this.offerDinnerField;
            }
            set
            {
                this.offerDinnerField = value;
                this.RaisePropertyChanged("OfferDinner");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OfferDinnerSpecified
        {
            get
            {
                return this.offerDinnerFieldSpecified;
            }
            set
            {
                this.offerDinnerFieldSpecified = value;
                this.RaisePropertyChanged("OfferDinnerSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OfferBrunch
        {
            get
            {
                return this.offerBrunchField;
            }
            set
            {
                this.offerBrunchField = value;
                this.RaisePropertyChanged("OfferBrunch");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OfferBrunchSpecified
        {
            get
            {
                return this.offerBrunchFieldSpecified;
            }
            set
            {
                this.offerBrunchFieldSpecified = value;
                this.RaisePropertyChanged("OfferBrunchSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class Vector : INotifyPropertyChanged
    {

        private VectorDirection directionField;

        private VectorDistance distanceField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public VectorDirection Direction
        {
            get
            {
                return this.directionField;
            }
            set
            {
                this.directionField = value;
                this.RaisePropertyChanged("Direction");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public VectorDistance Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
                this.RaisePropertyChanged("Distance");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class VectorDirection : INotifyPropertyChanged
    {

        private VectorDirectionType vectorDirectionField;

        private string otherVectorDirectionField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public VectorDirectionType vectorDirection
        {
            get
            {
                return this.vectorDirectionField;
            }
            set
            {
                this.vectorDirectionField = value;
                this.RaisePropertyChanged("vectorDirection");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string otherVectorDirection
        {
            get
            {
                return this.otherVectorDirectionField;
            }
            set
            {
                this.otherVectorDirectionField = value;
                this.RaisePropertyChanged("otherVectorDirection");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class VectorDistance : INotifyPropertyChanged
    {

        private DistanceUnitType distanceUnitField;

        private string otherDistanceUnitField;

        private double valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DistanceUnitType distanceUnit
        {
            get
            {
                return this.distanceUnitField;
            }
            set
            {
                this.distanceUnitField = value;
                this.RaisePropertyChanged("distanceUnit");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string otherDistanceUnit
        {
            get
            {
                return this.otherDistanceUnitField;
            }
            set
            {
                this.otherDistanceUnitField = value;
                this.RaisePropertyChanged("otherDistanceUnit");
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public double Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class FacilityInfoTypeGuestRoomsGuestRoom : INotifyPropertyChanged
    {

        private DescriptiveText roomDescriptionField;

        private AmenityInfo amenityInfoField;

        private string codeField;

        private string maxOccupancyField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public DescriptiveText RoomDescription
        {
            get
            {
                return this.roomDescriptionField;
            }
            set
            {
                this.roomDescriptionField = value;
                this.RaisePropertyChanged("RoomDescription");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public AmenityInfo AmenityInfo
        {
            get
            {
                return this.amenityInfoField;
            }
            set
            {
                this.amenityInfoField = value;
                this.RaisePropertyChanged("AmenityInfo");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "integer")]
        public string maxOccupancy
        {
            get
            {
                return this.maxOccupancyField;
            }
            set
            {
                this.maxOccupancyField = value;
                this.RaisePropertyChanged("maxOccupancy");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class AmenityInfo : INotifyPropertyChanged
    {

        private Amenity[] amenitiesField;

        /// <remarks/>
        [XmlArrayAttribute(Order = 0)]
        [XmlArrayItemAttribute(IsNullable = false)]
        public Amenity[] Amenities
        {
            get
            {
                return this.amenitiesField;
            }
            set
            {
                this.amenitiesField = value;
                this.RaisePropertyChanged("Amenities");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class Amenity : INotifyPropertyChanged
    {

        private string[] amenityDescriptionField;

        private string amenityCodeField;

        private AmenityAmenityType amenityTypeField;

        private bool amenityTypeFieldSpecified;

        private string otherTypeField;

        private AmenityAvailabilityFlag availabilityFlagField;

        private bool availabilityFlagFieldSpecified;

        private string otherFlagField;

        /// <remarks/>
        [XmlElementAttribute("amenityDescription", Order = 0)]
        public string[] amenityDescription
        {
            get
            {
                return this.amenityDescriptionField;
            }
            set
            {
                this.amenityDescriptionField = value;
                this.RaisePropertyChanged("amenityDescription");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string amenityCode
        {
            get
            {
                return this.amenityCodeField;
            }
            set
            {
                this.amenityCodeField = value;
                this.RaisePropertyChanged("amenityCode");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public AmenityAmenityType amenityType
        {
            get
            {
                return this.amenityTypeField;
            }
            set
            {
                this.amenityTypeField = value;
                this.RaisePropertyChanged("amenityType");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool amenityTypeSpecified
        {
            get
            {
                return this.amenityTypeFieldSpecified;
            }
            set
            {
                this.amenityTypeFieldSpecified = value;
                this.RaisePropertyChanged("amenityTypeSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string otherType
        {
            get
            {
                return this.otherTypeField;
            }
            set
            {
                this.otherTypeField = value;
                this.RaisePropertyChanged("otherType");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public AmenityAvailabilityFlag availabilityFlag
        {
            get
            {
                return this.availabilityFlagField;
            }
            set
            {
                this.availabilityFlagField = value;
                this.RaisePropertyChanged("availabilityFlag");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool availabilityFlagSpecified
        {
            get
            {
                return this.availabilityFlagFieldSpecified;
            }
            set
            {
                this.availabilityFlagFieldSpecified = value;
                this.RaisePropertyChanged("availabilityFlagSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string otherFlag
        {
            get
            {
                return this.otherFlagField;
            }
            set
            {
                this.otherFlagField = value;
                this.RaisePropertyChanged("otherFlag");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class FacilityInfoTypeGuestRooms : INotifyPropertyChanged
    {

        private FacilityInfoTypeGuestRoomsGuestRoom[] guestRoomField;

        private string totalRoomsField;

        /// <remarks/>
        [XmlElementAttribute("GuestRoom", Order = 0)]
        public FacilityInfoTypeGuestRoomsGuestRoom[] GuestRoom
        {
            get
            {
                return this.guestRoomField;
            }
            set
            {
                this.guestRoomField = value;
                this.RaisePropertyChanged("GuestRoom");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string totalRooms
        {
            get
            {
                return this.totalRoomsField;
            }
            set
            {
                this.totalRoomsField = value;
                this.RaisePropertyChanged("totalRooms");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class FacilityInfoType : INotifyPropertyChanged
    {

        private FacilityInfoTypeGuestRooms guestRoomsField;

        private RestaurantsTypeRestaurant[] restaurantsField;

        private MeetingRoomsType meetingRoomsField;

        private ArrayOfAttractionsTypeAttractionAttraction[] attractionsField;

        private System.DateTime dateOpenedField;

        private bool dateOpenedFieldSpecified;

        private System.DateTime dateRennovatedField;

        private bool dateRennovatedFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public FacilityInfoTypeGuestRooms GuestRooms
        {
            get
            {
                return this.guestRoomsField;
            }
            set
            {
                this.guestRoomsField = value;
                this.RaisePropertyChanged("GuestRooms");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 1)]
        [XmlArrayItemAttribute("Restaurant", IsNullable = false)]
        public RestaurantsTypeRestaurant[] Restaurants
        {
            get
            {
                return this.restaurantsField;
            }
            set
            {
                this.restaurantsField = value;
                this.RaisePropertyChanged("Restaurants");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 2)]
        public MeetingRoomsType MeetingRooms
        {
            get
            {
                return this.meetingRoomsField;
            }
            set
            {
                this.meetingRoomsField = value;
                this.RaisePropertyChanged("MeetingRooms");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 3)]
        [XmlArrayItemAttribute("Attraction", IsNullable = false)]
        public ArrayOfAttractionsTypeAttractionAttraction[] Attractions
        {
            get
            {
                return this.attractionsField;
            }
            set
            {
                this.attractionsField = value;
                this.RaisePropertyChanged("Attractions");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "date")]
        public System.DateTime dateOpened
        {
            get
            {
                return this.dateOpenedField;
            }
            set
            {
                this.dateOpenedField = value;
                this.RaisePropertyChanged("dateOpened");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool dateOpenedSpecified
        {
            get
            {
                return this.dateOpenedFieldSpecified;
            }
            set
            {
                this.dateOpenedFieldSpecified = value;
                this.RaisePropertyChanged("dateOpenedSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "date")]
        public System.DateTime dateRennovated
        {
            get
            {
                return this.dateRennovatedField;
            }
            set
            {
                this.dateRennovatedField = value;
                this.RaisePropertyChanged("dateRennovated");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool dateRennovatedSpecified
        {
            get
            {
                return this.dateRennovatedFieldSpecified;
            }
            set
            {
                this.dateRennovatedFieldSpecified = value;
                this.RaisePropertyChanged("dateRennovatedSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class ArrayOfAttractionsTypeAttractionAttraction : INotifyPropertyChanged
    {

        private string attractionCodeField;

        private string attractionNameField;

        private string attractionTypeField;

        private AttractionInfo[] attractionInformationField;

        private double distanceField;

        private bool distanceFieldSpecified;

        private string distanceTypeField;

        private string drivingTimeField;

        private string cityField;

        private string stateField;

        private string zipCodeField;

        private string hoursOfOperationField;

        private double latitudeField;

        private bool latitudeFieldSpecified;

        private double longitudeField;

        private bool longitudeFieldSpecified;

        private string priceRangeField;

        private int displaySequenceField;

        private bool displaySequenceFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public string AttractionCode
        {
            get
            {
                return this.attractionCodeField;
            }
            set
            {
                this.attractionCodeField = value;
                this.RaisePropertyChanged("AttractionCode");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public string AttractionName
        {
            get
            {
                return this.attractionNameField;
            }
            set
            {
                this.attractionNameField = value;
                this.RaisePropertyChanged("AttractionName");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 2)]
        public string AttractionType
        {
            get
            {
                return this.attractionTypeField;
            }
            set
            {
                this.attractionTypeField = value;
                this.RaisePropertyChanged("AttractionType");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 3)]
        [XmlArrayItemAttribute(IsNullable = false)]
        public AttractionInfo[] AttractionInformation
        {
            get
            {
                return this.attractionInformationField;
            }
            set
            {
                this.attractionInformationField = value;
                this.RaisePropertyChanged("AttractionInformation");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 4)]
        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
                this.RaisePropertyChanged("Distance");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DistanceSpecified
        {
            get
            {
                return this.distanceFieldSpecified;
            }
            set
            {
                this.distanceFieldSpecified = value;
                this.RaisePropertyChanged("DistanceSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 5)]
        public string DistanceType
        {
            get
            {
                return this.distanceTypeField;
            }
            set
            {
                this.distanceTypeField = value;
                this.RaisePropertyChanged("DistanceType");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 6)]
        public string DrivingTime
        {
            get
            {
                return this.drivingTimeField;
            }
            set
            {
                this.drivingTimeField = value;
                this.RaisePropertyChanged("DrivingTime");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 7)]
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 8)]
        public string State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 9)]
        public string ZipCode
        {
            get
            {
                return this.zipCodeField;
            }
            set
            {
                this.zipCodeField = value;
                this.RaisePropertyChanged("ZipCode");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 10)]
        public string HoursOfOperation
        {
            get
            {
                return this.hoursOfOperationField;
            }
            set
            {
                this.hoursOfOperationField = value;
                this.RaisePropertyChanged("HoursOfOperation");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 11)]
        public double Latitude
        {
            get
            {
                return this.latitudeField;
            }
            set
            {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool LatitudeSpecified
        {
            get
            {
                return this.latitudeFieldSpecified;
            }
            set
            {
                this.latitudeFieldSpecified = value;
                this.RaisePropertyChanged("LatitudeSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 12)]
        public double Longitude
        {
            get
            {
                return this.longitudeField;
            }
            set
            {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool LongitudeSpecified
        {
            get
            {
                return this.longitudeFieldSpecified;
            }
            set
            {
                this.longitudeFieldSpecified = value;
                this.RaisePropertyChanged("LongitudeSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 13)]
        public string PriceRange
        {
            get
            {
                return this.priceRangeField;
            }
            set
            {
                this.priceRangeField = value;
                this.RaisePropertyChanged("PriceRange");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 14)]
        public int DisplaySequence
        {
            get
            {
                return this.displaySequenceField;
            }
            set
            {
                this.displaySequenceField = value;
                this.RaisePropertyChanged("DisplaySequence");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DisplaySequenceSpecified
        {
            get
            {
                return this.displaySequenceFieldSpecified;
            }
            set
            {
                this.displaySequenceFieldSpecified = value;
                this.RaisePropertyChanged("DisplaySequenceSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class GeoCode : INotifyPropertyChanged
    {

        private string latitudeField;

        private string longitudeField;

        private string altitudeField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string latitude
        {
            get
            {
                return this.latitudeField;
            }
            set
            {
                this.latitudeField = value;
                this.RaisePropertyChanged("latitude");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string longitude
        {
            get
            {
                return this.longitudeField;
            }
            set
            {
                this.longitudeField = value;
                this.RaisePropertyChanged("longitude");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string altitude
        {
            get
            {
                return this.altitudeField;
            }
            set
            {
                this.altitudeField = value;
                this.RaisePropertyChanged("altitude");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.micros.com/og/4.3/HotelCommon/")]
    public class Voucher : INotifyPropertyChanged
    {

        private string voucherNumberField;

        private string voucherIssuedByField;

        private System.DateTime voucherValidDateField;

        private bool voucherValidDateFieldSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string voucherNumber
        {
            get
            {
                return this.voucherNumberField;
            }
            set
            {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("voucherNumber");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string voucherIssuedBy
        {
            get
            {
                return this.voucherIssuedByField;
            }
            set
            {
                this.voucherIssuedByField = value;
                this.RaisePropertyChanged("voucherIssuedBy");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime voucherValidDate
        {
            get
            {
                return this.voucherValidDateField;
            }
            set
            {
                this.voucherValidDateField = value;
                this.RaisePropertyChanged("voucherValidDate");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool voucherValidDateSpecified
        {
            get
            {
                return this.voucherValidDateFieldSpecified;
            }
            set
            {
                this.voucherValidDateFieldSpecified = value;
                this.RaisePropertyChanged("voucherValidDateSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
