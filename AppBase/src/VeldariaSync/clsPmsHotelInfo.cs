using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using AppBase.VeldariaSync;

namespace AppBase.VeldariaSync
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsHotelInfo : clsPmsBase
    {

        private pmsHotelInfoType hotelInfoTypeField;

        private string otherHotelInfoTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public pmsHotelInfoType HotelInfoType
        {
            get
            {
                return this.hotelInfoTypeField;
            }
            set
            {
                this.hotelInfoTypeField = value;
                this.RaisePropertyChanged("HotelInfoType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string OtherHotelInfoType
        {
            get
            {
                return this.otherHotelInfoTypeField;
            }
            set
            {
                this.otherHotelInfoTypeField = value;
                this.RaisePropertyChanged("OtherHotelInfoType");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsVector : clsPmsBase
    {

        private clsPmsVectorDirection directionField;

        private clsPmsVectorDistance distanceField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public clsPmsVectorDirection Direction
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public clsPmsVectorDistance Distance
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsVectorDirection : clsPmsBase
    {

        private pmsVectorDirectionType vectorDirectionField;

        private string otherVectorDirectionField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public pmsVectorDirectionType VectorDirection
        {
            get
            {
                return this.vectorDirectionField;
            }
            set
            {
                this.vectorDirectionField = value;
                this.RaisePropertyChanged("VectorDirection");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string OtherVectorDirection
        {
            get
            {
                return this.otherVectorDirectionField;
            }
            set
            {
                this.otherVectorDirectionField = value;
                this.RaisePropertyChanged("OtherVectorDirection");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsVectorDistance : clsPmsBase
    {

        private pmsDistanceUnitType distanceUnitField;

        private string otherDistanceUnitField;

        private double valueField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public pmsDistanceUnitType DistanceUnit
        {
            get
            {
                return this.distanceUnitField;
            }
            set
            {
                this.distanceUnitField = value;
                this.RaisePropertyChanged("DistanceUnit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string OtherDistanceUnit
        {
            get
            {
                return this.otherDistanceUnitField;
            }
            set
            {
                this.otherDistanceUnitField = value;
                this.RaisePropertyChanged("OtherDistanceUnit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsExtendedHotelInfo : clsPmsBase
    {

        private clsPmsHotelInfo[] hotelInformationField;

        private clsPmsPaymentType[] paymentMethodsField;

        private clsPmsAmenityInfo amenityInfoField;

        private clsPmsGeoCode positionField;

        private clsPmsFacilityInfoType facilityInfoField;

        private clsPmsHotelReference[] alternatePropertiesField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public clsPmsHotelInfo[] HotelInformation
        {
            get
            {
                return this.hotelInformationField;
            }
            set
            {
                this.hotelInformationField = value;
                this.RaisePropertyChanged("HotelInformation");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        public clsPmsPaymentType[] PaymentMethods
        {
            get
            {
                return this.paymentMethodsField;
            }
            set
            {
                this.paymentMethodsField = value;
                this.RaisePropertyChanged("PaymentMethods");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public clsPmsAmenityInfo AmenityInfo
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public clsPmsGeoCode Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
                this.RaisePropertyChanged("Position");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public clsPmsFacilityInfoType FacilityInfo
        {
            get
            {
                return this.facilityInfoField;
            }
            set
            {
                this.facilityInfoField = value;
                this.RaisePropertyChanged("FacilityInfo");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 5)]
        public clsPmsHotelReference[] AlternateProperties
        {
            get
            {
                return this.alternatePropertiesField;
            }
            set
            {
                this.alternatePropertiesField = value;
                this.RaisePropertyChanged("AlternateProperties");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsPaymentType : clsPmsBase
    {

        private string otherPaymentValueField;

        private string otherPaymentTypeField;

        private string otherPaymentSourceField;

        private clsPmsCard cardField;

        private string voucherNumberField;

        private string voucherIssuedByField;

        private System.DateTime voucherValidDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string OtherPaymentValue
        {
            get
            {
                return this.otherPaymentValueField;
            }
            set
            {
                this.otherPaymentValueField = value;
                this.RaisePropertyChanged("OtherPaymentValue");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string OtherPaymentType
        {
            get
            {
                return this.otherPaymentTypeField;
            }
            set
            {
                this.otherPaymentTypeField = value;
                this.RaisePropertyChanged("OtherPaymentType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string OtherPaymentSource
        {
            get
            {
                return this.otherPaymentSourceField;
            }
            set
            {
                this.otherPaymentSourceField = value;
                this.RaisePropertyChanged("OtherPaymentSource");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public clsPmsCard Card
        {
            get
            {
                return this.cardField;
            }
            set
            {
                this.cardField = value;
                this.RaisePropertyChanged("Card");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string VoucherNumber
        {
            get
            {
                return this.voucherNumberField;
            }
            set
            {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("VoucherNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string VoucherIssuedBy
        {
            get
            {
                return this.voucherIssuedByField;
            }
            set
            {
                this.voucherIssuedByField = value;
                this.RaisePropertyChanged("VoucherIssuedBy");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public System.DateTime VoucherValidDate
        {
            get
            {
                return this.voucherValidDateField;
            }
            set
            {
                this.voucherValidDateField = value;
                this.RaisePropertyChanged("VoucherValidDate");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsAmenityInfo : clsPmsBase
    {

        private clsPmsAmenity[] amenitiesField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public clsPmsAmenity[] Amenities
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsGeoCode : clsPmsBase
    {

        private string latitudeField;

        private string longitudeField;

        private string altitudeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Latitude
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Longitude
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Altitude
        {
            get
            {
                return this.altitudeField;
            }
            set
            {
                this.altitudeField = value;
                this.RaisePropertyChanged("Altitude");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsFacilityInfoType : clsPmsBase
    {

        private clsPmsFacilityInfoTypeGuestRooms guestRoomsField;

        private clsPmsRestaurantsTypeRestaurant[] restaurantsField;

        private clsPmsMeetingRoomsType meetingRoomsField;

        private clsPmsArrayOfAttractionsTypeAttractionAttraction[] attractionsField;

        private System.DateTime dateOpenedField;

        private System.DateTime dateRennovatedField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public clsPmsFacilityInfoTypeGuestRooms GuestRooms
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        public clsPmsRestaurantsTypeRestaurant[] Restaurants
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public clsPmsMeetingRoomsType MeetingRooms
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
        public clsPmsArrayOfAttractionsTypeAttractionAttraction[] Attractions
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public System.DateTime DateOpened
        {
            get
            {
                return this.dateOpenedField;
            }
            set
            {
                this.dateOpenedField = value;
                this.RaisePropertyChanged("DateOpened");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public System.DateTime DateRennovated
        {
            get
            {
                return this.dateRennovatedField;
            }
            set
            {
                this.dateRennovatedField = value;
                this.RaisePropertyChanged("DateRennovated");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsFacilityInfoTypeGuestRooms : clsPmsBase
    {

        private clsPmsFacilityInfoTypeGuestRoomsGuestRoom[] guestRoomField;

        private string totalRoomsField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public clsPmsFacilityInfoTypeGuestRoomsGuestRoom[] GuestRoom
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string TotalRooms
        {
            get
            {
                return this.totalRoomsField;
            }
            set
            {
                this.totalRoomsField = value;
                this.RaisePropertyChanged("TotalRooms");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsFacilityInfoTypeGuestRoomsGuestRoom : clsPmsBase
    {

        private string roomDescriptionField;

        private clsPmsAmenityInfo amenityInfoField;

        private string codeField;

        private string maxOccupancyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string RoomDescription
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public clsPmsAmenityInfo AmenityInfo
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string MaxOccupancy
        {
            get
            {
                return this.maxOccupancyField;
            }
            set
            {
                this.maxOccupancyField = value;
                this.RaisePropertyChanged("MaxOccupancy");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsRestaurantsTypeRestaurant : clsPmsBase
    {

        private string[] restaurantDescriptionField;

        private clsPmsVector relativePositionField;

        private clsPmsRestaurantsTypeRestaurantCuisine[] cuisinesField;

        private clsPmsAddress[] restaurantContactsField;

        private string restaurantNameField;

        private string maxSeatingCapacityField;

        private string maxSinglePartyField;

        private yesUnknownNoType offerBreakfastField;

        private yesUnknownNoType offerLunchField;

        private yesUnknownNoType offerDinnerField;

        private yesUnknownNoType offerBrunchField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public string[] RestaurantDescription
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public clsPmsVector RelativePosition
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
        public clsPmsRestaurantsTypeRestaurantCuisine[] Cuisines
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
        public clsPmsAddress[] RestaurantContacts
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public yesUnknownNoType OfferBreakfast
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public yesUnknownNoType OfferLunch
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public yesUnknownNoType OfferDinner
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public yesUnknownNoType OfferBrunch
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsRestaurantsTypeRestaurantCuisine : clsPmsBase
    {

        private string codeField;

        private string descriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsMeetingRoomsType : clsPmsBase
    {

        private clsPmsMeetingRoomsTypeMeetingRoom[] meetingRoomField;

        private string meetingRoomCountField;

        private string smallestRoomSpaceField;

        private string largestRoomSpaceField;

        private string totalRoomSpaceField;

        private string largestSeatingCapacityField;

        private string secondLargestSeatingCapacityField;

        private string smallestSeatingCapacityField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public clsPmsMeetingRoomsTypeMeetingRoom[] MeetingRoom
        {
            get
            {
                return this.meetingRoomField;
            }
            set
            {
                this.meetingRoomField = value;
                this.RaisePropertyChanged("MeetingRoom");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string MeetingRoomCount
        {
            get
            {
                return this.meetingRoomCountField;
            }
            set
            {
                this.meetingRoomCountField = value;
                this.RaisePropertyChanged("MeetingRoomCount");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string SmallestRoomSpace
        {
            get
            {
                return this.smallestRoomSpaceField;
            }
            set
            {
                this.smallestRoomSpaceField = value;
                this.RaisePropertyChanged("SmallestRoomSpace");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string LargestRoomSpace
        {
            get
            {
                return this.largestRoomSpaceField;
            }
            set
            {
                this.largestRoomSpaceField = value;
                this.RaisePropertyChanged("LargestRoomSpace");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string TotalRoomSpace
        {
            get
            {
                return this.totalRoomSpaceField;
            }
            set
            {
                this.totalRoomSpaceField = value;
                this.RaisePropertyChanged("TotalRoomSpace");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string LargestSeatingCapacity
        {
            get
            {
                return this.largestSeatingCapacityField;
            }
            set
            {
                this.largestSeatingCapacityField = value;
                this.RaisePropertyChanged("LargestSeatingCapacity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string SecondLargestSeatingCapacity
        {
            get
            {
                return this.secondLargestSeatingCapacityField;
            }
            set
            {
                this.secondLargestSeatingCapacityField = value;
                this.RaisePropertyChanged("SecondLargestSeatingCapacity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string SmallestSeatingCapacity
        {
            get
            {
                return this.smallestSeatingCapacityField;
            }
            set
            {
                this.smallestSeatingCapacityField = value;
                this.RaisePropertyChanged("SmallestSeatingCapacity");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsMeetingRoomsTypeMeetingRoom : clsPmsBase
    {

        private clsPmsMeetingRoomsTypeMeetingRoomCode[] codesField;

        private string descriptionField;

        private yesUnknownNoType irregularField;

        private string propertySystemNameField;

        private string roomNameField;

        private string sortField;

        private string meetingRoomCapacityField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public clsPmsMeetingRoomsTypeMeetingRoomCode[] Codes
        {
            get
            {
                return this.codesField;
            }
            set
            {
                this.codesField = value;
                this.RaisePropertyChanged("Codes");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public yesUnknownNoType Irregular
        {
            get
            {
                return this.irregularField;
            }
            set
            {
                this.irregularField = value;
                this.RaisePropertyChanged("Irregular");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string PropertySystemName
        {
            get
            {
                return this.propertySystemNameField;
            }
            set
            {
                this.propertySystemNameField = value;
                this.RaisePropertyChanged("PropertySystemName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string RoomName
        {
            get
            {
                return this.roomNameField;
            }
            set
            {
                this.roomNameField = value;
                this.RaisePropertyChanged("RoomName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string Sort
        {
            get
            {
                return this.sortField;
            }
            set
            {
                this.sortField = value;
                this.RaisePropertyChanged("Sort");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string MeetingRoomCapacity
        {
            get
            {
                return this.meetingRoomCapacityField;
            }
            set
            {
                this.meetingRoomCapacityField = value;
                this.RaisePropertyChanged("MeetingRoomCapacity");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://Comms.VeldaRia.co.nz/VeldaRiaService/VeldariaSync.asmx")]
    public class clsPmsMeetingRoomsTypeMeetingRoomCode : clsPmsBase
    {

        private string chargeField;

        private string[] descriptionField;

        private string codeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Charge
        {
            get
            {
                return this.chargeField;
            }
            set
            {
                this.chargeField = value;
                this.RaisePropertyChanged("Charge");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        public string[] Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
    }
}
