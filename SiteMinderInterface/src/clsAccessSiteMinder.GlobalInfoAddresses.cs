/*
 * Converts four kinds of deserialized OTA reservation-notification address (guarantee payment,
 * profile customer, profile company info and company contact person) into the PMS address type
 * clsPmsAddress. Each method reads the same fields in the same way. Every string starts as an
 * empty string and is overwritten only when the matching input value is non-null, so the
 * clsPmsAddress constructor never receives null for them. The numeric address type is turned into
 * a communication location type name through a new clsPmsBase. All three timestamps are taken from
 * the class field thisCompareDate, and the methods share no other state, so they can be called in
 * any order.
 */
using System;

using System.Xml.Serialization;
using System.Xml.Schema;

using System.Runtime.InteropServices.ComTypes;

using AppBase;
using PmsAbstract;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : AppBase.clsAppBase
    {

        /// <summary>
        /// Maps a guarantee-payment address to clsPmsAddress. thisAddress must not be null, because
        /// its members are read without a check. Nested elements (CountryName, StateProv,
        /// CompanyName) may be null; their parts then stay empty.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAddress(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoGuaranteePaymentAddress thisAddress)
        {
            // The instance is used only to look up the type name below; nothing else in this
            // method reads it.
            clsPmsBase thisPmsBase = new clsPmsBase();
            // Owner number, owner name, default-address flag, priority, association member id and
            // reservation title fields are not read from the input. They are the same fixed values
            // in all four methods, so whatever sets them must do it after this call.
            long thisOwnerNumber = (long)-1;
            string thisOwnerName = "";
            clsPmsBase.yesUnknownNoType thisOwnerDefaultAddress = (clsPmsBase.yesUnknownNoType)clsPmsBase.yesUnknownNoType.yes;
            int thisAddressPriority = 0;
            // All three timestamps get the same value from the shared field thisCompareDate, so
            // the result carries whatever that field holds when the call is made. Changing the
            // field before a call changes the timestamps of every address built afterwards.
            DateTime thisTimestamp = (DateTime)thisCompareDate;
            DateTime thisTimestampIn = (DateTime)thisCompareDate;
            DateTime thisTimestampOut = (DateTime)thisCompareDate;
            string thisGuestAssociationMemberId = "";
            string thisReservationTitle = "";
            string thisReservationTitleId = "";
            string thisAddressLine1 = "";
            if( thisAddress.AddressLine!=null)      thisAddressLine1       =thisAddress.AddressLine;
            int thisAddressType = 0;
            // Under the XmlSerializer convention, TypeSpecified is true only when the optional
            // Type was present in the XML. If it is absent, 0 is passed to the lookup rather than
            // Type's default value.
            if(thisAddress.TypeSpecified) thisAddressType =thisAddress.Type;
            // The lookup is made even when the type is absent, so the result depends on how
            // getota_CommunicationLocationTypeName handles 0.
            string thisCommunicationLocationType = thisPmsBase.getota_CommunicationLocationTypeName(thisAddressType);
            string thisAddressLine2 = "";
            string thisAddressLine3 = "";
            string thisAddressLine4 = "";
            string thisCityName = "";
            if( thisAddress.CityName!=null)     thisCityName      =thisAddress.CityName;
            string thisCountryNameCode = "";
            string thisCountryName = "";
            // Each part is checked on its own. For example, a CountryName that has a Code but a
            // null Value gives an empty country name and a filled country code.
            if (thisAddress.CountryName != null)
            {
                if (thisAddress.CountryName.Value != null) thisCountryName = thisAddress.CountryName.Value;
                if (thisAddress.CountryName.Code != null) thisCountryNameCode     = thisAddress.CountryName.Code;
            }
            string thisPostalCode = "";
            if( thisAddress.PostalCode!=null)     thisPostalCode      =thisAddress.PostalCode;
            string thisStateProv = "";
            string thisStateCode = "";
            // StateProv supplies two values, the state or province text and StateCode. Either one
            // may be missing without affecting the other.
            if (thisAddress.StateProv != null)
            {
                if (thisAddress.StateProv.Value != null) thisStateProv = thisAddress.StateProv.Value;
                if (thisAddress.StateProv.StateCode != null) thisStateCode = thisAddress.StateProv.StateCode;
            }
            // Company name and company name code follow the same null-to-empty rule as the country
            // and state fields.
            string thisCompanyName = "";
            string thisCompanyNameCode = "";
            if (thisAddress.CompanyName != null)
            {
                if (thisAddress.CompanyName.Value != null) thisCompanyName = thisAddress.CompanyName.Value;
                if (thisAddress.CompanyName.Code != null) thisCompanyNameCode = thisAddress.CompanyName.Code;
            }
            // The arguments are positional and many are strings, so a change to the constructor's
            // parameter order would compile but store values in the wrong fields. Keep all four
            // call sites in step.
            clsPmsAddress thisPmsAddress = new clsPmsAddress(thisOwnerNumber, thisOwnerName, thisOwnerDefaultAddress, thisAddressPriority, thisTimestamp, thisTimestampIn, thisTimestampOut, thisGuestAssociationMemberId, thisReservationTitle, thisReservationTitleId, thisAddressLine1, thisCommunicationLocationType, thisAddressLine2, thisAddressLine3, thisAddressLine4, thisCityName, thisCountryNameCode, thisCountryName, thisPostalCode, thisStateProv, thisStateCode, thisCompanyName, thisCompanyNameCode);
            return thisPmsAddress;
        }
        /// <summary>
        /// Same mapping as the guarantee-payment method, applied to the profile customer address.
        /// The input type and the fields read are otherwise identical, so a change to one method
        /// usually has to be made in all four.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerAddress(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerAddress thisAddress)
        {
            clsPmsBase thisPmsBase = new clsPmsBase();
            long thisOwnerNumber = (long)-1;
            string thisOwnerName = "";
            clsPmsBase.yesUnknownNoType thisOwnerDefaultAddress = (clsPmsBase.yesUnknownNoType)clsPmsBase.yesUnknownNoType.yes;
            int thisAddressPriority = 0;
            // Timestamps again come from thisCompareDate, so customer and guarantee addresses
            // built in the same pass share the same stamp.
            DateTime thisTimestamp = (DateTime)thisCompareDate;
            DateTime thisTimestampIn = (DateTime)thisCompareDate;
            DateTime thisTimestampOut = (DateTime)thisCompareDate;
            string thisGuestAssociationMemberId = "";
            string thisReservationTitle = "";
            string thisReservationTitleId = "";
            string thisAddressLine1 = "";
            if( thisAddress.AddressLine!=null)      thisAddressLine1       =thisAddress.AddressLine;
            int thisAddressType = 0;
            // A missing Type gives 0, as in the other methods.
            if (thisAddress.TypeSpecified) thisAddressType = thisAddress.Type;
            string thisCommunicationLocationType = thisPmsBase.getota_CommunicationLocationTypeName(thisAddressType);
            string thisAddressLine2 = "";
            string thisAddressLine3 = "";
            string thisAddressLine4 = "";
            string thisCityName = "";
            if( thisAddress.CityName!=null)     thisCityName      =thisAddress.CityName;
            string thisCountryNameCode = "";
            string thisCountryName = "";
            if (thisAddress.CountryName != null)
            {
                if (thisAddress.CountryName.Value != null) thisCountryName = thisAddress.CountryName.Value;
                if (thisAddress.CountryName.Code != null) thisCountryNameCode = thisAddress.CountryName.Code;
            }
            string thisPostalCode = "";
            if( thisAddress.PostalCode!=null)     thisPostalCode      =thisAddress.PostalCode;
            string thisStateProv = "";
            string thisStateCode = "";
            // A null StateProv leaves both the state text and the state code empty.
            if (thisAddress.StateProv != null)
            {
                if (thisAddress.StateProv.Value != null) thisStateProv = thisAddress.StateProv.Value;
                if (thisAddress.StateProv.StateCode != null) thisStateCode = thisAddress.StateProv.StateCode;
            }
            string thisCompanyName = "";
            string thisCompanyNameCode = "";
            if (thisAddress.CompanyName != null)
            {
                if (thisAddress.CompanyName.Value != null) thisCompanyName = thisAddress.CompanyName.Value;
                if (thisAddress.CompanyName.Code != null) thisCompanyNameCode = thisAddress.CompanyName.Code;
            }
            // Built with the same argument order as the other three methods.
            clsPmsAddress thisPmsAddress = new clsPmsAddress(thisOwnerNumber, thisOwnerName, thisOwnerDefaultAddress, thisAddressPriority, thisTimestamp, thisTimestampIn, thisTimestampOut, thisGuestAssociationMemberId, thisReservationTitle, thisReservationTitleId, thisAddressLine1, thisCommunicationLocationType, thisAddressLine2, thisAddressLine3, thisAddressLine4, thisCityName, thisCountryNameCode, thisCountryName, thisPostalCode, thisStateProv, thisStateCode, thisCompanyName, thisCompanyNameCode);
            return thisPmsAddress;
        }
        /// <summary>
        /// Maps the company info address to clsPmsAddress. The field handling matches the other
        /// methods; only the input type differs. thisAddress must not be null.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfo(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfo thisAddress)
        {
            clsPmsBase thisPmsBase = new clsPmsBase();
            long thisOwnerNumber = (long)-1;
            string thisOwnerName = "";
            clsPmsBase.yesUnknownNoType thisOwnerDefaultAddress = (clsPmsBase.yesUnknownNoType)clsPmsBase.yesUnknownNoType.yes;
            int thisAddressPriority = 0;
            DateTime thisTimestamp = (DateTime)thisCompareDate;
            DateTime thisTimestampIn = (DateTime)thisCompareDate;
            DateTime thisTimestampOut = (DateTime)thisCompareDate;
            string thisGuestAssociationMemberId = "";
            string thisReservationTitle = "";
            string thisReservationTitleId = "";
            string thisAddressLine1 = "";
            if( thisAddress.AddressLine!=null)      thisAddressLine1       =thisAddress.AddressLine;
            int thisAddressType = 0;
            // TypeSpecified again decides whether the real Type or 0 reaches the name lookup.
            if (thisAddress.TypeSpecified) thisAddressType = thisAddress.Type;
            string thisCommunicationLocationType = thisPmsBase.getota_CommunicationLocationTypeName(thisAddressType);
            string thisAddressLine2 = "";
            string thisAddressLine3 = "";
            string thisAddressLine4 = "";
            string thisCityName = "";
            if (thisAddress.CityName != null) thisCityName = thisAddress.CityName;
            string thisCountryNameCode = "";
            string thisCountryName = "";
            if (thisAddress.CountryName != null)
            {
                if (thisAddress.CountryName.Value != null) thisCountryName = thisAddress.CountryName.Value;
                if (thisAddress.CountryName.Code != null) thisCountryNameCode = thisAddress.CountryName.Code;
            }
            string thisPostalCode = "";
            if (thisAddress.PostalCode != null) thisPostalCode = thisAddress.PostalCode;
            string thisStateProv = "";
            string thisStateCode = "";
            if (thisAddress.StateProv != null)
            {
                if (thisAddress.StateProv.Value != null) thisStateProv = thisAddress.StateProv.Value;
                if (thisAddress.StateProv.StateCode != null) thisStateCode = thisAddress.StateProv.StateCode;
            }
            string thisCompanyName = "";
            string thisCompanyNameCode = "";
            // The company name here comes from the address element's own CompanyName child, not
            // from any company info record around it, and it is empty when that child is missing.
            if (thisAddress.CompanyName != null)
            {
                if (thisAddress.CompanyName.Value != null) thisCompanyName = thisAddress.CompanyName.Value;
                if (thisAddress.CompanyName.Code != null) thisCompanyNameCode = thisAddress.CompanyName.Code;
            }
            // Owner fields stay at the fixed values set at the top of the method, so nothing in
            // the result links it to the company profile.
            clsPmsAddress thisPmsAddress = new clsPmsAddress(thisOwnerNumber, thisOwnerName, thisOwnerDefaultAddress, thisAddressPriority, thisTimestamp, thisTimestampIn, thisTimestampOut, thisGuestAssociationMemberId, thisReservationTitle, thisReservationTitleId, thisAddressLine1, thisCommunicationLocationType, thisAddressLine2, thisAddressLine3, thisAddressLine4, thisCityName, thisCountryNameCode, thisCountryName, thisPostalCode, thisStateProv, thisStateCode, thisCompanyName, thisCompanyNameCode);
            return thisPmsAddress;
        }
        /// <summary>
        /// Maps the company contact person address to clsPmsAddress with the same field rules.
        /// thisAddress must not be null, while each nested element may be.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonAddress(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonAddress thisAddress)
        {
            clsPmsBase thisPmsBase = new clsPmsBase();
            long thisOwnerNumber = (long)-1;
            string thisOwnerName = "";
            clsPmsBase.yesUnknownNoType thisOwnerDefaultAddress = (clsPmsBase.yesUnknownNoType)clsPmsBase.yesUnknownNoType.yes;
            int thisAddressPriority = 0;
            // As in the other methods, the three timestamps share the current thisCompareDate
            // value.
            DateTime thisTimestamp = (DateTime)thisCompareDate;
            DateTime thisTimestampIn = (DateTime)thisCompareDate;
            DateTime thisTimestampOut = (DateTime)thisCompareDate;
            string thisGuestAssociationMemberId = "";
            string thisReservationTitle = "";
            string thisReservationTitleId = "";
            string thisAddressLine1 = "";
            if( thisAddress.AddressLine!=null)      thisAddressLine1       =thisAddress.AddressLine;
            int thisAddressType = 0;
            if (thisAddress.TypeSpecified) thisAddressType = thisAddress.Type;
            string thisCommunicationLocationType = thisPmsBase.getota_CommunicationLocationTypeName(thisAddressType);
            string thisAddressLine2 = "";
            string thisAddressLine3 = "";
            string thisAddressLine4 = "";
            string thisCityName = "";
            if( thisAddress.CityName!=null)     thisCityName      =thisAddress.CityName;
            string thisCountryNameCode = "";
            string thisCountryName = "";
            // A present CountryName whose Value and Code are both null gives the same result as a
            // missing one: both fields are empty.
            if (thisAddress.CountryName != null)
            {
                if (thisAddress.CountryName.Value != null) thisCountryName = thisAddress.CountryName.Value;
                if (thisAddress.CountryName.Code != null) thisCountryNameCode = thisAddress.CountryName.Code;
            }
            string thisPostalCode = "";
            if( thisAddress.PostalCode!=null)     thisPostalCode      =thisAddress.PostalCode;
            string thisStateProv = "";
            string thisStateCode = "";
            if (thisAddress.StateProv != null)
            {
                if (thisAddress.StateProv.Value != null) thisStateProv = thisAddress.StateProv.Value;
                if (thisAddress.StateProv.StateCode != null) thisStateCode = thisAddress.StateProv.StateCode;
            }
            string thisCompanyName = "";
            string thisCompanyNameCode = "";
            if (thisAddress.CompanyName != null)
            {
                if (thisAddress.CompanyName.Value != null) thisCompanyName = thisAddress.CompanyName.Value;
                if (thisAddress.CompanyName.Code != null) thisCompanyNameCode = thisAddress.CompanyName.Code;
            }
            // The result is a new object on each call, and nothing is cached. Calling twice with
            // the same input gives two separate objects with equal field values, provided
            // thisCompareDate has not changed in between.
            clsPmsAddress thisPmsAddress = new clsPmsAddress(thisOwnerNumber, thisOwnerName, thisOwnerDefaultAddress, thisAddressPriority, thisTimestamp, thisTimestampIn, thisTimestampOut, thisGuestAssociationMemberId, thisReservationTitle, thisReservationTitleId, thisAddressLine1, thisCommunicationLocationType, thisAddressLine2, thisAddressLine3, thisAddressLine4, thisCityName, thisCountryNameCode, thisCountryName, thisPostalCode, thisStateProv, thisStateCode, thisCompanyName, thisCompanyNameCode);
            return thisPmsAddress;
        }

   }
}
