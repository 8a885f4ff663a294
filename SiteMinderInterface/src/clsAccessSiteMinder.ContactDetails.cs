/*
 * Turns the telephone, email and address elements of a deserialized OTA hotel reservation
 * notification into the program's PMS phone, email and address objects, one method per place in
 * the message where such an element can appear. Each method reads a single element and swaps null
 * strings for empty ones. Optional values whose XmlSerializer "Specified" flag is false become
 * "unknown" or 0. The PMS object is then built with placeholder identity values (ID -1, empty
 * system ID, person 0, empty operator) and all three timestamps set from the class field
 * thisCompareDate. The methods share no state beyond reading that field, so they can be called in
 * any order and any number of times, and each returns a new object.
 */
using System;
using System.Xml.Serialization;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : AppBase.clsAppBase
    {
        /// <summary>
        /// Builds a PMS phone from a telephone entry under a guest profile's company info. The
        /// element must not be null, since its properties are read without a check and a null
        /// argument throws NullReferenceException on the first access. The result carries no
        /// database identity yet: ID -1, empty system ID and person 0 mark it as not yet linked to
        /// any stored record.
        /// </summary>
        public PmsAbstract.clsPmsPhone GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoTelephoneInfo(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoTelephoneInfo thisPhone)
        {
            // A fresh clsPmsBase instance is made here only to turn the tech-type enum into its
            // name further down; nothing else is read from it.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();

            #region phone import

            // -1 is used as the phone ID because the phone has not been stored yet.
            Int64 phoneID = -1;
            string systemID = "";
            // Tri-state mapping: the flag counts only when DefaultIndSpecified is true, so an
            // absent attribute gives "unknown" rather than "no". For example, Specified=true with
            // DefaultInd=false gives "no", and Specified=false gives "unknown" whatever DefaultInd
            // holds.
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.DefaultIndSpecified == true)
            {
                if (thisPhone.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // 0 leaves the phone unattached to a person; a caller that knows the owner has to link
            // it afterwards.
            int personID = 0;
            // The creation, last-edit and general timestamps all take the same thisCompareDate
            // value, so a phone imported in this pass compares equal on time with the other
            // records built from the same message.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            // The cast converts by numeric value, so the OTA enum and the PMS ota_PhoneTechType
            // enum must keep matching numbers for each member. Without the Specified flag the
            // value stays "unknown".
            PmsAbstract.clsPmsBase.ota_PhoneTechType phoneTechType = PmsAbstract.clsPmsBase.ota_PhoneTechType.unknown;
            if (thisPhone.PhoneTechTypeSpecified == true) phoneTechType = (PmsAbstract.clsPmsBase.ota_PhoneTechType)thisPhone.PhoneTechType;
            // The name is looked up from the final enum value, so an unspecified tech type gives
            // the name for "unknown".
            string phoneTechTypeName = thisPmsBase.getota_PhoneTechTypeName((int)phoneTechType);
            // No location name is derived here; only the enum value below carries the phone's
            // location.
            string PhoneLocationTypeName = "";
            PmsAbstract.clsPmsBase.ota_PhoneLocationType phoneLocationType = PmsAbstract.clsPmsBase.ota_PhoneLocationType.unknown;
            if (thisPhone.PhoneLocationTypeSpecified == true) phoneLocationType = (PmsAbstract.clsPmsBase.ota_PhoneLocationType)thisPhone.PhoneLocationType;
            string countryAccessCode = "";
            // Nulls become empty strings so that the joining below can test against "" without a
            // separate null check.
            if (thisPhone.CountryAccessCode != null) countryAccessCode = thisPhone.CountryAccessCode;
            string areaCityCode = "";
            if (thisPhone.AreaCityCode != null) areaCityCode = thisPhone.AreaCityCode;
            string phoneNumber = "";
            if (thisPhone.PhoneNumber != null) phoneNumber = thisPhone.PhoneNumber;
            // The full number is built from the inside out: the local number first, then the area
            // code prepended, then the country code prepended. That order puts the country code
            // leftmost.
            string fullPhoneNumber = phoneNumber;
            // Worked example: country "49", area "30", number "123456" gives "30 123456" after
            // this line and "49 30 123456" after the next. An empty part adds no extra space.
            if (areaCityCode != "") fullPhoneNumber = areaCityCode + " " + fullPhoneNumber;
            // With an empty area code the result is "49 123456". If all three parts are empty the
            // full number is "".
            if (countryAccessCode != "") fullPhoneNumber = countryAccessCode + " " + fullPhoneNumber;
            string remark = "";
            if (thisPhone.Remark != null) remark = thisPhone.Remark;
            // Same tri-state rule as the default flag: "yes" or "no" only when
            // FormattedIndSpecified is true, otherwise "unknown".
            PmsAbstract.clsPmsBase.yesUnknownNoType formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.FormattedIndSpecified == true)
            {
                if (thisPhone.FormattedInd == true) formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }

            // The constructor takes its arguments by position, so the order here must match
            // clsPmsPhone's parameter list exactly. The split parts are passed next to the joined
            // full number, so a caller can use either form.
            PmsAbstract.clsPmsPhone thisPmsPhone = new PmsAbstract.clsPmsPhone(phoneID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, PhoneLocationTypeName, phoneTechTypeName, PhoneLocationTypeName, fullPhoneNumber,
                phoneLocationType, phoneTechType, countryAccessCode, areaCityCode, phoneNumber, remark, formattedIndicator);
            // The return sits inside the region, so the #endregion after it is only a marker and
            // is never reached as code.
            return thisPmsPhone;
            #endregion
        }
        /// <summary>
        /// Reads a customer telephone under the global reservation profile and builds a PMS phone
        /// from it. The body follows the same steps as the company-info phone reader, so a change
        /// to the mapping rules has to be repeated in every phone method to keep them in step.
        /// </summary>
        public PmsAbstract.clsPmsPhone GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerTelephone(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerTelephone thisPhone)
        {
            // This helper object exists only to look up the tech-type name.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();

            #region phone import

            // -1 marks the phone as not yet persisted.
            Int64 phoneID = -1;
            string systemID = "";
            // Starts at "unknown" and is narrowed to yes or no only when the XML carried the
            // DefaultInd attribute.
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.DefaultIndSpecified == true)
            {
                if (thisPhone.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // No person link is set here; 0 stands for "none".
            int personID = 0;
            // All three timestamps come from thisCompareDate, so they match each other and the
            // other records from the same import.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            // A cast by number from the serializer's enum. Unspecified stays "unknown".
            PmsAbstract.clsPmsBase.ota_PhoneTechType phoneTechType = PmsAbstract.clsPmsBase.ota_PhoneTechType.unknown;
            if (thisPhone.PhoneTechTypeSpecified == true) phoneTechType = (PmsAbstract.clsPmsBase.ota_PhoneTechType)thisPhone.PhoneTechType;
            // The name is derived from the enum value that was finally chosen, not from the raw
            // XML.
            string phoneTechTypeName = thisPmsBase.getota_PhoneTechTypeName((int)phoneTechType);
            // The location name stays empty, and only the enum value carries the location.
            string PhoneLocationTypeName = "";
            PmsAbstract.clsPmsBase.ota_PhoneLocationType phoneLocationType = PmsAbstract.clsPmsBase.ota_PhoneLocationType.unknown;
            if (thisPhone.PhoneLocationTypeSpecified == true) phoneLocationType = (PmsAbstract.clsPmsBase.ota_PhoneLocationType)thisPhone.PhoneLocationType;
            string countryAccessCode = "";
            // A missing country access code becomes "", which also keeps it out of the joined
            // number.
            if (thisPhone.CountryAccessCode != null) countryAccessCode = thisPhone.CountryAccessCode;
            string areaCityCode = "";
            if (thisPhone.AreaCityCode != null) areaCityCode = thisPhone.AreaCityCode;
            string phoneNumber = "";
            if (thisPhone.PhoneNumber != null) phoneNumber = thisPhone.PhoneNumber;
            // Joining example: area "20" and number "555" with no country code gives "20 555".
            string fullPhoneNumber = phoneNumber;
            if (areaCityCode != "") fullPhoneNumber = areaCityCode + " " + fullPhoneNumber;
            if (countryAccessCode != "") fullPhoneNumber = countryAccessCode + " " + fullPhoneNumber;
            string remark = "";
            // A missing remark is stored as "" rather than null.
            if (thisPhone.Remark != null) remark = thisPhone.Remark;
            // The formatted flag keeps "absent" distinct from "false".
            PmsAbstract.clsPmsBase.yesUnknownNoType formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.FormattedIndSpecified == true)
            {
                if (thisPhone.FormattedInd == true) formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }

            // Argument order must match the clsPmsPhone constructor, because the values are passed
            // by position.
            PmsAbstract.clsPmsPhone thisPmsPhone = new PmsAbstract.clsPmsPhone(phoneID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, PhoneLocationTypeName, phoneTechTypeName, PhoneLocationTypeName, fullPhoneNumber,
                phoneLocationType, phoneTechType, countryAccessCode, areaCityCode, phoneNumber, remark, formattedIndicator);
            // Each call returns a new instance, so callers do not share phone objects.
            return thisPmsPhone;
            #endregion
        }
        /// <summary>
        /// Converts a telephone entry under the global profile's company info into a PMS phone. It
        /// uses the same null defaults, tri-state flags and number joining as the other phone
        /// readers.
        /// </summary>
        public PmsAbstract.clsPmsPhone GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoTelephoneInfo(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoTelephoneInfo thisPhone)
        {
            // Used only to turn the tech type into a name.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();

            #region phone import

            // The unsaved-record marker, as in the other readers.
            Int64 phoneID = -1;
            string systemID = "";
            // Stays "unknown" unless DefaultIndSpecified is true.
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.DefaultIndSpecified == true)
            {
                if (thisPhone.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // The phone is not tied to any person at this stage.
            int personID = 0;
            // The import comparison date is stamped into all three time fields.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            // Starts as "unknown" and is overwritten only when the element declared a tech type.
            PmsAbstract.clsPmsBase.ota_PhoneTechType phoneTechType = PmsAbstract.clsPmsBase.ota_PhoneTechType.unknown;
            if (thisPhone.PhoneTechTypeSpecified == true) phoneTechType = (PmsAbstract.clsPmsBase.ota_PhoneTechType)thisPhone.PhoneTechType;
            // The lookup takes the enum as an int.
            string phoneTechTypeName = thisPmsBase.getota_PhoneTechTypeName((int)phoneTechType);
            string PhoneLocationTypeName = "";
            PmsAbstract.clsPmsBase.ota_PhoneLocationType phoneLocationType = PmsAbstract.clsPmsBase.ota_PhoneLocationType.unknown;
            // The location enum is copied by numeric value when present. Its name field stays
            // empty.
            if (thisPhone.PhoneLocationTypeSpecified == true) phoneLocationType = (PmsAbstract.clsPmsBase.ota_PhoneLocationType)thisPhone.PhoneLocationType;
            string countryAccessCode = "";
            if (thisPhone.CountryAccessCode != null) countryAccessCode = thisPhone.CountryAccessCode;
            string areaCityCode = "";
            if (thisPhone.AreaCityCode != null) areaCityCode = thisPhone.AreaCityCode;
            string phoneNumber = "";
            // A null number becomes "", so an element with only codes produces a full number made
            // of just those codes, such as "44 20".
            if (thisPhone.PhoneNumber != null) phoneNumber = thisPhone.PhoneNumber;
            // The joined form starts as the bare number and has the codes prepended.
            string fullPhoneNumber = phoneNumber;
            if (areaCityCode != "") fullPhoneNumber = areaCityCode + " " + fullPhoneNumber;
            if (countryAccessCode != "") fullPhoneNumber = countryAccessCode + " " + fullPhoneNumber;
            string remark = "";
            // Null remarks are normalised to "".
            if (thisPhone.Remark != null) remark = thisPhone.Remark;
            PmsAbstract.clsPmsBase.yesUnknownNoType formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            // "yes" or "no" only when the XML carried FormattedInd.
            if (thisPhone.FormattedIndSpecified == true)
            {
                if (thisPhone.FormattedInd == true) formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }

            // Positional constructor call, so the order of the values must match clsPmsPhone.
            PmsAbstract.clsPmsPhone thisPmsPhone = new PmsAbstract.clsPmsPhone(phoneID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, PhoneLocationTypeName, phoneTechTypeName, PhoneLocationTypeName, fullPhoneNumber,
                phoneLocationType, phoneTechType, countryAccessCode, areaCityCode, phoneNumber, remark, formattedIndicator);
            return thisPmsPhone;
            #endregion
        }
        /// <summary>
        /// Builds a PMS phone from the telephone of a company contact person under the global
        /// profile. The steps are the same as in the other phone readers; only the input element
        /// type differs.
        /// </summary>
        public PmsAbstract.clsPmsPhone GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonTelephone(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonTelephone thisPhone)
        {
            // A throwaway instance used only for the name lookup.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();

            #region phone import

            // Not yet stored, so the ID is -1.
            Int64 phoneID = -1;
            string systemID = "";
            // An absent attribute gives "unknown", not "no".
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisPhone.DefaultIndSpecified == true)
            {
                if (thisPhone.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // No person association is made here.
            int personID = 0;
            // The shared import timestamp.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            // Enum-to-enum cast by number, with "unknown" when the element has no tech type.
            PmsAbstract.clsPmsBase.ota_PhoneTechType phoneTechType = PmsAbstract.clsPmsBase.ota_PhoneTechType.unknown;
            if (thisPhone.PhoneTechTypeSpecified == true) phoneTechType = (PmsAbstract.clsPmsBase.ota_PhoneTechType)thisPhone.PhoneTechType;
            // Gives the name for whatever tech type was settled on above, including "unknown".
            string phoneTechTypeName = thisPmsBase.getota_PhoneTechTypeName((int)phoneTechType);
            // The location name is left empty, and only the enum value carries the location.
            string PhoneLocationTypeName = "";
            PmsAbstract.clsPmsBase.ota_PhoneLocationType phoneLocationType = PmsAbstract.clsPmsBase.ota_PhoneLocationType.unknown;
            if (thisPhone.PhoneLocationTypeSpecified == true) phoneLocationType = (PmsAbstract.clsPmsBase.ota_PhoneLocationType)thisPhone.PhoneLocationType;
            string countryAccessCode = "";
            // Optional parts default to "" so the joining below treats missing and empty alike.
            if (thisPhone.CountryAccessCode != null) countryAccessCode = thisPhone.CountryAccessCode;
            string areaCityCode = "";
            if (thisPhone.AreaCityCode != null) areaCityCode = thisPhone.AreaCityCode;
            string phoneNumber = "";
            if (thisPhone.PhoneNumber != null) phoneNumber = thisPhone.PhoneNumber;
            // The same inside-out joining: area code first, then country code, each followed by
            // one space.
            string fullPhoneNumber = phoneNumber;
            if (areaCityCode != "") fullPhoneNumber = areaCityCode + " " + fullPhoneNumber;
            if (countryAccessCode != "") fullPhoneNumber = countryAccessCode + " " + fullPhoneNumber;
            string remark = "";
            // A null remark becomes "".
            if (thisPhone.Remark != null) remark = thisPhone.Remark;
            PmsAbstract.clsPmsBase.yesUnknownNoType formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            // Tri-state formatted flag.
            if (thisPhone.FormattedIndSpecified == true)
            {
                if (thisPhone.FormattedInd == true) formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else formattedIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }

            // Must follow clsPmsPhone's parameter order exactly.
            PmsAbstract.clsPmsPhone thisPmsPhone = new PmsAbstract.clsPmsPhone(phoneID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, PhoneLocationTypeName, phoneTechTypeName, PhoneLocationTypeName, fullPhoneNumber,
                phoneLocationType, phoneTechType, countryAccessCode, areaCityCode, phoneNumber, remark, formattedIndicator);
            return thisPmsPhone;
            #endregion
        }
        /// <summary>
        /// Builds a PMS email from a customer email under a guest profile. Like the phone readers
        /// it sets placeholder IDs, a tri-state default flag and the shared import timestamp. It
        /// looks up a type name from the numeric email type and keeps the address text from the
        /// element's value.
        /// </summary>
        public PmsAbstract.clsPmsEmail GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerEmail(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerEmail thisEmail)
        {
            #region import email
            // -1 is the marker for an email not yet stored.
            Int64 emailID = -1;
            string systemID = "";
            // "unknown" unless the XML carried DefaultInd, then "yes" or "no" to match it.
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisEmail.DefaultIndSpecified == true)
            {
                if (thisEmail.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // Person 0 means the email is not linked to anyone yet.
            int personID = 0;
            // All timestamps equal thisCompareDate, the comparison date for this import.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            // Neither the group name nor, further down, the sub-type name is filled here; only the
            // type name is derived.
            string typeGroupName = "";
            PmsAbstract.clsPmsBase thisPmsbase = new PmsAbstract.clsPmsBase();
            string typeName = "";
            // 0 is used whenever the element has no email type, so the name below is then whatever
            // getota_EmailTypeName returns for 0.
            int type = 0;
            if (thisEmail.EmailTypeSpecified == true) type = thisEmail.EmailType;
            // The name lookup always runs, with or without a declared type.
            typeName = thisPmsbase.getota_EmailTypeName(type);
            string subTypeName = "";
            string email = "";
            // The address text is the element's value. A missing value gives an empty email rather
            // than null.
            if (thisEmail.Value != null) email = thisEmail.Value;

            // A positional constructor call, so the argument order must match clsPmsEmail.
            PmsAbstract.clsPmsEmail thisPmsEmail = new PmsAbstract.clsPmsEmail(emailID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, typeGroupName, typeName, subTypeName, email);
            return thisPmsEmail;
            #endregion
        }
        /// <summary>
        /// Converts the email of a company contact person under a guest profile into a PMS email.
        /// The mapping is the same as in the customer email reader.
        /// </summary>
        public PmsAbstract.clsPmsEmail GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonEmail(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonEmail thisEmail)
        {
            #region import email
            // The unsaved marker ID.
            Int64 emailID = -1;
            string systemID = "";
            // The default flag keeps "not given" separate from "false".
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisEmail.DefaultIndSpecified == true)
            {
                if (thisEmail.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // The email is not attached to a person here.
            int personID = 0;
            // The shared comparison date, used for creation, edit and general time alike.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            // Left empty; only the type name is derived.
            string typeGroupName = "";
            // A new helper used only for the email type name lookup.
            PmsAbstract.clsPmsBase thisPmsbase = new PmsAbstract.clsPmsBase();
            string typeName = "";
            // Falls back to 0 when EmailTypeSpecified is false.
            int type = 0;
            if (thisEmail.EmailTypeSpecified == true) type = thisEmail.EmailType;
            // Maps the numeric type to its name through clsPmsBase.
            typeName = thisPmsbase.getota_EmailTypeName(type);
            string subTypeName = "";
            string email = "";
            // An empty string stands in for a missing value.
            if (thisEmail.Value != null) email = thisEmail.Value;

            // The values must follow clsPmsEmail's parameter order.
            PmsAbstract.clsPmsEmail thisPmsEmail = new PmsAbstract.clsPmsEmail(emailID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, typeGroupName, typeName, subTypeName, email);
            return thisPmsEmail;
            #endregion
        }
        /// <summary>
        /// Builds a PMS email from a company's own email under a guest profile, with the same
        /// defaults and type-name lookup as the other email readers.
        /// </summary>
        public PmsAbstract.clsPmsEmail GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoEmail(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoEmail thisEmail)
        {
            #region import email
            // Marks the email as new.
            Int64 emailID = -1;
            string systemID = "";
            // Tri-state default flag.
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisEmail.DefaultIndSpecified == true)
            {
                if (thisEmail.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // No owner is linked.
            int personID = 0;
            // Stamped with the import comparison date.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            string typeGroupName = "";
            PmsAbstract.clsPmsBase thisPmsbase = new PmsAbstract.clsPmsBase();
            string typeName = "";
            // Type 0 is used when no email type was sent.
            int type = 0;
            if (thisEmail.EmailTypeSpecified == true) type = thisEmail.EmailType;
            // The lookup runs even for the fallback type 0.
            typeName = thisPmsbase.getota_EmailTypeName(type);
            string subTypeName = "";
            string email = "";
            // A null value becomes "".
            if (thisEmail.Value != null) email = thisEmail.Value;

            // Positional call; the order must match the constructor.
            PmsAbstract.clsPmsEmail thisPmsEmail = new PmsAbstract.clsPmsEmail(emailID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, typeGroupName, typeName, subTypeName, email);
            return thisPmsEmail;
            #endregion
        }
        /// <summary>
        /// Converts a customer email under the global reservation profile into a PMS email. The
        /// steps are the same as in the other email readers.
        /// </summary>
        public PmsAbstract.clsPmsEmail GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerEmail(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCustomerEmail thisEmail)
        {
            #region import email
            // Not yet persisted.
            Int64 emailID = -1;
            string systemID = "";
            // "unknown" when the attribute is absent.
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisEmail.DefaultIndSpecified == true)
            {
                if (thisEmail.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // No person link at this stage.
            int personID = 0;
            // All three time fields receive thisCompareDate.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            // The type group stays empty.
            string typeGroupName = "";
            PmsAbstract.clsPmsBase thisPmsbase = new PmsAbstract.clsPmsBase();
            string typeName = "";
            // Defaults to 0 without EmailTypeSpecified.
            int type = 0;
            if (thisEmail.EmailTypeSpecified == true) type = thisEmail.EmailType;
            // Numeric type to name.
            typeName = thisPmsbase.getota_EmailTypeName(type);
            string subTypeName = "";
            string email = "";
            // A missing address text gives "".
            if (thisEmail.Value != null) email = thisEmail.Value;

            // Argument order must match clsPmsEmail.
            PmsAbstract.clsPmsEmail thisPmsEmail = new PmsAbstract.clsPmsEmail(emailID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, typeGroupName, typeName, subTypeName, email);
            return thisPmsEmail;
            #endregion
        }
        /// <summary>
        /// Builds a PMS email from a company's email under the global profile, using the same rules
        /// as the guest-profile company email reader.
        /// </summary>
        public PmsAbstract.clsPmsEmail GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoEmail(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoEmail thisEmail)
        {
            #region import email
            // -1 for an unsaved record.
            Int64 emailID = -1;
            string systemID = "";
            // Only a specified DefaultInd yields "yes" or "no".
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisEmail.DefaultIndSpecified == true)
            {
                if (thisEmail.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // Person 0, meaning none.
            int personID = 0;
            // The shared import timestamp.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            string typeGroupName = "";
            PmsAbstract.clsPmsBase thisPmsbase = new PmsAbstract.clsPmsBase();
            string typeName = "";
            // 0 stands in for an undeclared email type.
            int type = 0;
            if (thisEmail.EmailTypeSpecified == true) type = thisEmail.EmailType;
            // The name is looked up for the final type value.
            typeName = thisPmsbase.getota_EmailTypeName(type);
            string subTypeName = "";
            string email = "";
            // Null values are normalised to "".
            if (thisEmail.Value != null) email = thisEmail.Value;

            // Built by position, so the order matters.
            PmsAbstract.clsPmsEmail thisPmsEmail = new PmsAbstract.clsPmsEmail(emailID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, typeGroupName, typeName, subTypeName, email);
            return thisPmsEmail;
            #endregion
        }
        /// <summary>
        /// Converts a company contact person's email under the global profile into a PMS email,
        /// with the same defaults as the other email readers.
        /// </summary>
        public PmsAbstract.clsPmsEmail GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonEmail(OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPersonEmail thisEmail)
        {
            #region import email
            // The unsaved marker.
            Int64 emailID = -1;
            string systemID = "";
            // Tri-state default flag, starting at "unknown".
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisEmail.DefaultIndSpecified == true)
            {
                if (thisEmail.DefaultInd == true) defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }
            // Left unlinked to a person.
            int personID = 0;
            // The comparison date for all time fields.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            string WMSOperator = "";
            DateTime timeStamp = thisCompareDate;
            string typeGroupName = "";
            PmsAbstract.clsPmsBase thisPmsbase = new PmsAbstract.clsPmsBase();
            string typeName = "";
            // Falls back to 0 when no type was given.
            int type = 0;
            if (thisEmail.EmailTypeSpecified == true) type = thisEmail.EmailType;
            // Type name lookup through clsPmsBase.
            typeName = thisPmsbase.getota_EmailTypeName(type);
            string subTypeName = "";
            string email = "";
            // An empty email when the element has no value.
            if (thisEmail.Value != null) email = thisEmail.Value;

            // Argument order must follow clsPmsEmail.
            PmsAbstract.clsPmsEmail thisPmsEmail = new PmsAbstract.clsPmsEmail(emailID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, typeGroupName, typeName, subTypeName, email);
            return thisPmsEmail;
            #endregion
        }
        /// <summary>
        /// Builds a PMS address from the address in a room stay's guarantee payment. Unlike the
        /// phone and email readers, the default flag is always "yes", whatever the input says.
        /// Nested country, state and company objects are checked for null before their members are
        /// read, so any of them may be missing.
        /// </summary>
        public PmsAbstract.clsPmsAddress GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAddress(OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAddress thisAddress)
        {
            #region address import

            // Used only to look up the communication location type name.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();

            // -1 marks an address not yet stored.
            Int64 addressID = -1;
            string systemID = "";
            // Fixed to "yes"; no default attribute is read from the element.
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
            // No person link here.
            int personID = 0;
            // All three timestamps take the import comparison date.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            DateTime timeStamp = thisCompareDate;
            string WMSOperator = "";
            // The group and sub-type names stay empty; only the location type name is derived.
            string addressLocationTypeGroupName = "";
            string addressLocationSubTypeName = "";
            string addressMainLine = "";
            // The OTA address line goes into the main line. Care-of, street and building stay
            // empty, so the whole line is kept in one field.
            if (thisAddress.AddressLine != null) addressMainLine = thisAddress.AddressLine;
            int type = 0;
            // The type enum is cast to int for the lookup, and 0 is used when TypeSpecified is
            // false.
            if (thisAddress.TypeSpecified == true) type = (int)thisAddress.Type;
            // Gives the name for the chosen type, including the fallback 0.
            string addressLocationTypeName = thisPmsBase.getota_CommunicationLocationTypeName(type);
            string addressCareOf = "";
            string addressStreet = "";
            string addressBuilding = "";
            string addressCity = "";
            // A missing city becomes "".
            if (thisAddress.CityName != null) addressCity = thisAddress.CityName;
            string countryName = "";
            string ISOCountry = "";
            // The country object is checked for null before its Value and Code are read, so a
            // missing country element leaves both strings empty.
            if (thisAddress.CountryName != null)
            {
                if (thisAddress.CountryName.Value != null) countryName = thisAddress.CountryName.Value;
                // The country code goes into ISOCountry, and the display name into countryName.
                if (thisAddress.CountryName.Code != null) ISOCountry = thisAddress.CountryName.Code;
            }
            string addressPostalCode = "";
            if (thisAddress.PostalCode != null) addressPostalCode = thisAddress.PostalCode;
            string addressStateProvince = "";
            string stateProvinceID = "";
            // The state code is kept apart from the state name, and each defaults to "" on its
            // own.
            if (thisAddress.StateProv != null)
            {
                if (thisAddress.StateProv.Value != null) addressStateProvince = thisAddress.StateProv.Value;
                if (thisAddress.StateProv.StateCode != null) stateProvinceID = thisAddress.StateProv.StateCode;
            }
            string companyName = "";
            string companyCode = "";
            // The company name and code come from the optional company element on the address,
            // each left "" when absent.
            if (thisAddress.CompanyName != null)
            {
                if (thisAddress.CompanyName.Value != null) companyName = thisAddress.CompanyName.Value;
                if (thisAddress.CompanyName.Code != null) companyCode = thisAddress.CompanyName.Code;
            }

            // By position: ISOCountry comes before countryName in the argument list, so the two
            // strings must not be swapped when editing this call.
            PmsAbstract.clsPmsAddress thisAddressComplete = new PmsAbstract.clsPmsAddress(addressID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, addressLocationTypeGroupName,
                addressLocationSubTypeName, addressMainLine, addressLocationTypeName, addressCareOf, addressStreet, addressBuilding, addressCity, ISOCountry, countryName, addressPostalCode, addressStateProvince, 
                stateProvinceID, companyName, companyCode);
            // Returns a new address object each call.
            return thisAddressComplete;
            #endregion
        }
        /// <summary>
        /// Converts a company contact person's address under a guest profile into a PMS address.
        /// The mapping is the same as in the guarantee payment address reader.
        /// </summary>
        public PmsAbstract.clsPmsAddress GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonAddress(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPersonAddress thisAddress)
        {
            #region address import

            // A helper instance used only for the location type name.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();

            // The unsaved marker.
            Int64 addressID = -1;
            string systemID = "";
            // Always "yes" for addresses.
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
            // Unlinked to a person.
            int personID = 0;
            // Every time field gets thisCompareDate.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            DateTime timeStamp = thisCompareDate;
            string WMSOperator = "";
            string addressLocationTypeGroupName = "";
            string addressLocationSubTypeName = "";
            string addressMainLine = "";
            // The address line is kept whole in the main line field.
            if (thisAddress.AddressLine != null) addressMainLine = thisAddress.AddressLine;
            int type = 0;
            // 0 is used when no type was declared.
            if (thisAddress.TypeSpecified == true) type = (int)thisAddress.Type;
            // Numeric type to location name.
            string addressLocationTypeName = thisPmsBase.getota_CommunicationLocationTypeName(type);
            string addressCareOf = "";
            string addressStreet = "";
            string addressBuilding = "";
            string addressCity = "";
            // Null city becomes "".
            if (thisAddress.CityName != null) addressCity = thisAddress.CityName;
            string countryName = "";
            string ISOCountry = "";
            // A null check on the country element guards both of its members.
            if (thisAddress.CountryName != null)
            {
                if (thisAddress.CountryName.Value != null) countryName = thisAddress.CountryName.Value;
                if (thisAddress.CountryName.Code != null) ISOCountry = thisAddress.CountryName.Code;
            }
            string addressPostalCode = "";
            // A missing postal code becomes "".
            if (thisAddress.PostalCode != null) addressPostalCode = thisAddress.PostalCode;
            string addressStateProvince = "";
            string stateProvinceID = "";
            // The state value and state code are each optional.
            if (thisAddress.StateProv != null)
            {
                if (thisAddress.StateProv.Value != null) addressStateProvince = thisAddress.StateProv.Value;
                if (thisAddress.StateProv.StateCode != null) stateProvinceID = thisAddress.StateProv.StateCode;
            }
            string companyName = "";
            string companyCode = "";
            // The optional company name and code on the address.
            if (thisAddress.CompanyName != null)
            {
                if (thisAddress.CompanyName.Value != null) companyName = thisAddress.CompanyName.Value;
                if (thisAddress.CompanyName.Code != null) companyCode = thisAddress.CompanyName.Code;
            }

            // Positional call; note that the code comes before the name in the country arguments.
            PmsAbstract.clsPmsAddress thisAddressComplete = new PmsAbstract.clsPmsAddress(addressID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, addressLocationTypeGroupName,
                addressLocationSubTypeName, addressMainLine, addressLocationTypeName, addressCareOf, addressStreet, addressBuilding, addressCity, ISOCountry, countryName, addressPostalCode, addressStateProvince, 
                stateProvinceID, companyName, companyCode);
            return thisAddressComplete;
            #endregion
        }
        /// <summary>
        /// Builds a PMS address from a company's address info under a guest profile, with the same
        /// rules as the other address readers.
        /// </summary>
        public PmsAbstract.clsPmsAddress GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoAddressInfo(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoAddressInfo thisAddress)
        {
            #region address import

            // Used only for the type name lookup.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();

            // -1 for a new address.
            Int64 addressID = -1;
            string systemID = "";
            // The default flag is always set to "yes" here.
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
            // No owner yet.
            int personID = 0;
            // The shared comparison date.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            DateTime timeStamp = thisCompareDate;
            string WMSOperator = "";
            string addressLocationTypeGroupName = "";
            string addressLocationSubTypeName = "";
            string addressMainLine = "";
            // The main line takes the whole OTA address line.
            if (thisAddress.AddressLine != null) addressMainLine = thisAddress.AddressLine;
            int type = 0;
            // Falls back to type 0.
            if (thisAddress.TypeSpecified == true) type = (int)thisAddress.Type;
            // Looks up the name for the chosen type.
            string addressLocationTypeName = thisPmsBase.getota_CommunicationLocationTypeName(type);
            string addressCareOf = "";
            string addressStreet = "";
            string addressBuilding = "";
            string addressCity = "";
            // The city defaults to "".
            if (thisAddress.CityName != null) addressCity = thisAddress.CityName;
            string countryName = "";
            string ISOCountry = "";
            // Guarded access to the optional country element.
            if (thisAddress.CountryName != null)
            {
                if (thisAddress.CountryName.Value != null) countryName = thisAddress.CountryName.Value;
                if (thisAddress.CountryName.Code != null) ISOCountry = thisAddress.CountryName.Code;
            }
            string addressPostalCode = "";
            // The postal code defaults to "".
            if (thisAddress.PostalCode != null) addressPostalCode = thisAddress.PostalCode;
            string addressStateProvince = "";
            string stateProvinceID = "";
            // Guarded access to the optional state element.
            if (thisAddress.StateProv != null)
            {
                if (thisAddress.StateProv.Value != null) addressStateProvince = thisAddress.StateProv.Value;
                if (thisAddress.StateProv.StateCode != null) stateProvinceID = thisAddress.StateProv.StateCode;
            }
            string companyName = "";
            string companyCode = "";
            // Guarded access to the optional company element.
            if (thisAddress.CompanyName != null)
            {
                if (thisAddress.CompanyName.Value != null) companyName = thisAddress.CompanyName.Value;
                if (thisAddress.CompanyName.Code != null) companyCode = thisAddress.CompanyName.Code;
            }

            // The order must match clsPmsAddress's parameters.
            PmsAbstract.clsPmsAddress thisAddressComplete = new PmsAbstract.clsPmsAddress(addressID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, addressLocationTypeGroupName,
                addressLocationSubTypeName, addressMainLine, addressLocationTypeName, addressCareOf, addressStreet, addressBuilding, addressCity, ISOCountry, countryName, addressPostalCode, addressStateProvince,
                stateProvinceID, companyName, companyCode);
            return thisAddressComplete;
            #endregion
        }
        /// <summary>
        /// Converts a customer address under a guest profile into a PMS address, with the fixed
        /// "yes" default flag, null-to-empty defaults and type-name lookup shared by the other
        /// address readers.
        /// </summary>
        public PmsAbstract.clsPmsAddress GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerAddress(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerAddress thisAddress)
        {
            #region address import

            // Only used to name the location type.
            PmsAbstract.clsPmsBase thisPmsBase = new PmsAbstract.clsPmsBase();

            // The unsaved marker.
            Int64 addressID = -1;
            string systemID = "";
            // Fixed to "yes".
            PmsAbstract.clsPmsBase.yesUnknownNoType defaultIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
            // Not yet tied to a person.
            int personID = 0;
            // Stamped with thisCompareDate.
            DateTime createTimeStamp = thisCompareDate;
            DateTime lastEditTimeStamp = thisCompareDate;
            DateTime timeStamp = thisCompareDate;
            string WMSOperator = "";
            string addressLocationTypeGroupName = "";
            string addressLocationSubTypeName = "";
            string addressMainLine = "";
            // The whole address line goes into the main line field.
            if (thisAddress.AddressLine != null) addressMainLine = thisAddress.AddressLine;
            int type = 0;
            // 0 when TypeSpecified is false.
            if (thisAddress.TypeSpecified == true) type = (int)thisAddress.Type;
            // Numeric type to location name.
            string addressLocationTypeName = thisPmsBase.getota_CommunicationLocationTypeName(type);
            string addressCareOf = "";
            string addressStreet = "";
            string addressBuilding = "";
            string addressCity = "";
            // A missing city becomes "".
            if (thisAddress.CityName != null) addressCity = thisAddress.CityName;
            string countryName = "";
            string ISOCountry = "";
            // Country name and code, each "" if absent.
            if (thisAddress.CountryName != null)
            {
                if (thisAddress.CountryName.Value != null) countryName = thisAddress.CountryName.Value;
                if (thisAddress.CountryName.Code != null) ISOCountry = thisAddress.CountryName.Code;
            }
            string addressPostalCode = "";
            // A missing postal code gives "".
            if (thisAddress.PostalCode != null) addressPostalCode = thisAddress.PostalCode;
            string addressStateProvince = "";
            string stateProvinceID = "";
            // State name and code, each "" if absent.
            if (thisAddress.StateProv != null)
            {
                if (thisAddress.StateProv.Value != null) addressStateProvince = thisAddress.StateProv.Value;
                if (thisAddress.StateProv.StateCode != null) stateProvinceID = thisAddress.StateProv.StateCode;
            }
            string companyName = "";
            string companyCode = "";
            // Company name and code, each "" if absent.
            if (thisAddress.CompanyName != null)
            {
                if (thisAddress.CompanyName.Value != null) companyName = thisAddress.CompanyName.Value;
                if (thisAddress.CompanyName.Code != null) companyCode = thisAddress.CompanyName.Code;
            }

            // Positional constructor call; the country code precedes the country name.
            PmsAbstract.clsPmsAddress thisAddressComplete = new PmsAbstract.clsPmsAddress(addressID, systemID, defaultIndicator, personID, createTimeStamp, lastEditTimeStamp, timeStamp, WMSOperator, addressLocationTypeGroupName,
                addressLocationSubTypeName, addressMainLine, addressLocationTypeName, addressCareOf, addressStreet, addressBuilding, addressCity, ISOCountry, countryName, addressPostalCode, addressStateProvince,
                stateProvinceID, companyName, companyCode);
            // A new address object is returned on each call.
            return thisAddressComplete;
            #endregion
        }
    }
}
