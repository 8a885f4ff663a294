/*
 * Defines the data shapes exchanged with an external booking channel: property and rate-plan
 * create/update requests and their responses, rates-and-availability updates, and reservation
 * lists with guest, payment and pricing detail. Each type is a plain class with public read-write
 * auto-properties and a parameterless constructor, and most also have a constructor that only
 * copies its arguments. That makes the shapes fit for JSON conversion with the Newtonsoft library
 * imported here. Small wrapper types nest inside each other so the object graph mirrors nested
 * JSON objects. The clsFull types pair one response with a clsError, and no list property is
 * created by any constructor.
 */
using AppBase;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PmsAbstract;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace StaahInterface 
{
    /// <summary>
    /// The Guid attribute gives the class a fixed COM identity; changing it changes what COM
    /// clients bind to. The same holds for every class below. clsAddon keeps all of its values,
    /// including nights and prices, as text, so any arithmetic needs the caller to parse them
    /// first.
    /// </summary>
    [System.Runtime.InteropServices.Guid("5182EB4A-76D4-4F56-9D49-0096CDD1AEEA")]
    public class clsAddon
    {
        public clsAddon()
        {

        }

        /// <summary>
        /// Assigns the arguments by position, and all five are strings, so swapping two of them
        /// still compiles and silently moves data into the wrong field.
        /// </summary>
        public clsAddon(string Name, string Nights, string Priceperunit, string Pricemode, string Price)
        {
            name = Name;
            nights = Nights;
            priceperunit = Priceperunit;
            pricemode = Pricemode;
            price = Price;
        }
        public string name { get; set; }
        public string nights { get; set; }
        public string priceperunit { get; set; }
        public string pricemode { get; set; }
        public string price { get; set; }
    }


    /// <summary>
    /// A postal address held as four text fields. It is used on its own by clsGuestRoom and inside
    /// the clsAddresses wrapper by contact info.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3BB9C0E4-0423-4DC7-AC40-83E3B60002BA")]
    public class clsAddress
    {
        public clsAddress()
        {

        }
        public clsAddress(string addressLine,
                          string cityName,
                          string postalCode,
                          string countryName)
        {
            this.AddressLine = addressLine;
            this.CityName = cityName;
            this.PostalCode = postalCode;
            this.CountryName = countryName;
        }
        public string AddressLine { get; set; }
        public string CityName { get; set; }
        public string PostalCode { get; set; }
        public string CountryName { get; set; }
    }

    
    /// <summary>
    /// Wraps a single clsAddress rather than a list. With default property naming this gives JSON
    /// such as {"Addresses":{"Address":{"CityName":...}}} one level deeper than the address itself.
    /// </summary>
    [System.Runtime.InteropServices.Guid("226DB853-13C1-4409-AEA1-B36B9BD46E5D")]
    public class clsAddresses
    {
        public clsAddresses()
        {

        }

        /// <summary>
        /// Stores the given reference as is; a null argument leaves Address null.
        /// </summary>
        public clsAddresses(clsAddress address)
        {
            this.Address = address;
        }
        public clsAddress Address { get; set; }
    }


    /// <summary>
    /// Booking source details attached to a reservation. Property names mix lower case and
    /// OTA_Code, and with default serializer naming those spellings become the JSON keys exactly as
    /// written.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B5AC0E4E-0D42-4508-AAB5-BA4DEA78B904")]
    public class clsAffiliation
    {
        public clsAffiliation()
        {

        }

        /// <summary>
        /// Copies six strings in the order pos, source, OTA_Code, gstno, companyname,
        /// companyaddress; all are strings, so argument order is not checked by the compiler.
        /// </summary>
        public clsAffiliation(string Pos, string Source, string oTA_Code, string Gstno, string Companyname, string Companyaddress)
        {
            pos = Pos;
            source = Source;
            OTA_Code = oTA_Code;
            gstno = Gstno;
            companyname = Companyname;
            companyaddress = Companyaddress;
        }
        public string pos { get; set; }
        public string source { get; set; }
        public string OTA_Code { get; set; }
        public string gstno { get; set; }
        public string companyname { get; set; }
        public string companyaddress { get; set; }
    }


    /// <summary>
    /// One contact profile of a property, combining address, name, a separate NotificationEmail
    /// string and the Emails and Phones wrappers.
    /// </summary>
    [System.Runtime.InteropServices.Guid("701B248C-7578-40A7-8056-6E22C58BE022")]
    public class clsContactInfo
    {
        public clsContactInfo()
        {

        }

        /// <summary>
        /// Only assigns the arguments; the nested wrappers are not created here, so any argument
        /// passed as null stays null.
        /// </summary>
        public clsContactInfo(string contactProfileType,
                              clsAddresses addresses,
                              clsNames names,
                              string notificationEmail,
                              clsEmails emails,
                              clsPhones phones)
        {
            this.ContactProfileType = contactProfileType;
            this.Addresses = addresses;
            this.Names = names;
            this.NotificationEmail = notificationEmail;
            this.Emails = emails;
            this.Phones = phones;
        }
        public string ContactProfileType { get; set; }
        public clsAddresses Addresses { get; set; }
        public clsNames Names { get; set; }
        public string NotificationEmail { get; set; }
        public clsEmails Emails { get; set; }
        public clsPhones Phones { get; set; }
    }

    
    /// <summary>
    /// Holds the list of contact profiles placed in clsHotelDescriptiveContent.ContactInfos.
    /// </summary>
    [System.Runtime.InteropServices.Guid("431D063C-7672-4733-B4A7-B4E217B270F0")]
    public class clsContactInfos
    {
        public clsContactInfos()
        {

        }
        /// <summary>
        /// Starts null after construction, so a caller must assign a new list before adding
        /// profiles.
        /// </summary>
        public List<clsContactInfo> ContactInfo { get; set; }
    }

    
    /// <summary>
    /// Top of the property create/update request: it wraps clsHotelDescriptiveContents, which in
    /// turn wraps one clsHotelDescriptiveContent.
    /// </summary>
    [System.Runtime.InteropServices.Guid("72EB06F3-CDA6-476D-AB4C-383713B2E9C4")]
    public class clsCreateUpdatePropertyRequest
    {
        public clsCreateUpdatePropertyRequest()
        {

        }
        public clsCreateUpdatePropertyRequest(clsHotelDescriptiveContents hotelDescriptiveContents)
        {
            this.HotelDescriptiveContents = hotelDescriptiveContents;
        }
        public clsHotelDescriptiveContents HotelDescriptiveContents { get; set; }
    }

    
    /// <summary>
    /// Result of a property create/update call: a status text plus any errors reported with it.
    /// </summary>
    [System.Runtime.InteropServices.Guid("18BF68D1-CC85-4E4A-B649-CF15ED900841")]
    public class clsCreateUpdatePropertyResponse
    {
        public clsCreateUpdatePropertyResponse()
        {

        }
        public string Status { get; set; }
        /// <summary>
        /// Stays null unless a caller assigns it or the deserialized data contains an error list,
        /// so readers should check for null before iterating.
        /// </summary>
        public List<clsStaahError> Errors { get; set; }
    }


    /// <summary>
    /// Result of a rate-plan create/update call, the same shape as the property response: Status
    /// plus an Errors list.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8F2653A6-FE13-4604-B85C-87B96D08F2C9")]
    public class clsCreateUpdateRatePlansResponse
    {
        public clsCreateUpdateRatePlansResponse()
        {

        }
        /// <summary>
        /// Sets only Status; Errors remains null.
        /// </summary>
        public clsCreateUpdateRatePlansResponse(string status)
        {
            this.Status = status;
        }
        public string Status { get; set; }
        public List<clsStaahError> Errors { get; set; }
    }


    /// <summary>
    /// Rate-plan request body: a single clsRatePlans that carries the hotel id and the plan list.
    /// </summary>
    [System.Runtime.InteropServices.Guid("6EE1C5BA-C07D-4F7D-A2E6-399B44A119CD")]
    public class clsCreateUpdateRatePlansRequest
    {
        public clsCreateUpdateRatePlansRequest()
        {

        }
        public clsCreateUpdateRatePlansRequest(clsRatePlans ratePlans)
        {
            this.RatePlans = ratePlans;
        }
        public clsRatePlans RatePlans { get; set; }
    }


    /// <summary>
    /// Guest and card details of a reservation, all kept as strings, including dates, balances and
    /// the expiration fields, so any date or number handling is left to the caller.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4816F325-3E9F-49E2-91EE-0388C2196EFB")]
    public class clsCustomer
    {
        public clsCustomer()
        {

        }

        /// <summary>
        /// Twenty-three string parameters are copied one to one in declaration order. Because every
        /// one is a string, a misplaced argument, for example city and state swapped, compiles
        /// without warning.
        /// </summary>
        public clsCustomer(string Address,
                          string Cc_cvc,
                          string Cc_expiration_date,
                          string Cc_name,
                          string Cc_number,
                          string Cc_type,
                          string Cc_current_balance,
                          string Cc_activation_date,
                          string Vcc_expiration_date,
                          string Cc_token,
                          string Cc_token_expiration,
                          string Cc_unique_code,
                          string City,
                          string State,
                          string Countrycode,
                          string Email,
                          string First_name,
                          string Last_name,
                          string Remarks,
                          string Telephone,
                          string Zip,
                          string Cc_vault_token,
                          string Cc_tracking_id)
        {
            address = Address;
            cc_cvc = Cc_cvc;
            cc_expiration_date = Cc_expiration_date;
            cc_name = Cc_name;
            cc_number = Cc_number;
            cc_type = Cc_type;
            cc_current_balance = Cc_current_balance;
            cc_activation_date = Cc_activation_date;
            vcc_expiration_date = Vcc_expiration_date;
            cc_token = Cc_token;
            cc_token_expiration = Cc_token_expiration;
            cc_unique_code = Cc_unique_code;
            city = City;
            state = State;
            countrycode = Countrycode;
            email = Email;
            first_name = First_name;
            last_name = Last_name;
            remarks = Remarks;
            telephone = Telephone;
            zip = Zip;
            cc_vault_token = Cc_vault_token;
            cc_tracking_id = Cc_tracking_id;
        }
        /// <summary>
        /// Property names are lower case with underscores; under default Newtonsoft naming these
        /// are the JSON keys, so renaming one changes the data read or written.
        /// </summary>
        public string address { get; set; }
        public string cc_cvc { get; set; }
        public string cc_expiration_date { get; set; }
        public string cc_name { get; set; }
        public string cc_number { get; set; }
        public string cc_type { get; set; }
        public string cc_current_balance { get; set; }
        public string cc_activation_date { get; set; }
        public string vcc_expiration_date { get; set; }
        public string cc_token { get; set; }
        public string cc_token_expiration { get; set; }
        public string cc_unique_code { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string countrycode { get; set; }
        public string email { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string remarks { get; set; }
        public string telephone { get; set; }
        public string zip { get; set; }
        public string cc_vault_token { get; set; }
        public string cc_tracking_id { get; set; }
    }


    /// <summary>
    /// One day or date range of rates and availability for a room in clsRARoom.date. Its integer
    /// and decimal fields are nullable so that "not given" (null) stays distinct from zero.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1804346D-B6DB-4FB6-8A33-AF0D4CB44364")]
    public class clsDate
    {
        public clsDate()
        {

        }

        /// <summary>
        /// Full constructor: sets value, from and to together, plus every nullable field. Passing 0
        /// here stores 0, not null, so a caller cannot leave a limit unset through this overload.
        /// </summary>
        public clsDate(string Value, 
                       string From, 
                       string To, 
                       int Roomstosell, 
                       string Closed, 
                       int Minimumstay, 
                       int Maximumstay, 
                       int Closedonarrival, 
                       decimal Extraadultrate, 
                       decimal Extrachildrate, 
                       int Closedondeparture)
        {
            value = Value;
            from = From;
            to = To;
            roomstosell = Roomstosell;
            closed = Closed;
            minimumstay = Minimumstay;
            maximumstay = Maximumstay;
            closedonarrival = Closedonarrival;
            extraadultrate = Extraadultrate;
            extrachildrate = Extrachildrate;
            closedondeparture = Closedondeparture;
        }

        /// <summary>
        /// Single-date form: only value is set; from, to and all nullable fields stay null.
        /// </summary>
        public clsDate(string Value)
        {
            value = Value;
        }

        /// <summary>
        /// Range form: only from and to are set, value stays null. For example new clsDate("a",
        /// "b") sets a range, never a single date.
        /// </summary>
        public clsDate(string From, string To)
        {
            from = From;
            to = To;
        }

        /// <summary>
        /// Single date with a room count: value and roomstosell are set; the other limits stay
        /// null.
        /// </summary>
        public clsDate(string Value, int Roomstosell)
        {
            value = Value;
            roomstosell = Roomstosell;
        }

        /// <summary>
        /// Range with a room count. Except for the full constructor, each overload sets either
        /// value or from/to, never both.
        /// </summary>
        public clsDate(string From, string To, int Roomstosell)
        {
            from = From;
            to = To;
            roomstosell = Roomstosell;
        }
        /// <summary>
        /// Written by the single-date constructors, while from and to below are written by the
        /// range ones.
        /// </summary>
        public string value { get; set; }
        public string from { get; set; }
        public string to { get; set; }
        /// <summary>
        /// Rate plan references for this date; no constructor fills it, so it is null until
        /// assigned.
        /// </summary>
        public List<clsRate> rate { get; set; }
        /// <summary>
        /// Nullable so the unset case survives: the single-date and range constructors leave it
        /// null, while the full one always stores the given number.
        /// </summary>
        public Nullable<int> roomstosell { get; set; }
        /// <summary>
        /// Per-occupancy prices for this date, each pairing a guest count with a decimal amount;
        /// null until assigned.
        /// </summary>
        public List<clsRAPrice> price { get; set; }
        /// <summary>
        /// Kept as a string, while the arrival and departure closures below are nullable integers.
        /// </summary>
        public string closed { get; set; }
        public Nullable<int> minimumstay { get; set; }
        public Nullable<int> maximumstay { get; set; }
        public Nullable<int> closedonarrival { get; set; }
        public Nullable<decimal> extraadultrate { get; set; }
        public Nullable<decimal> extrachildrate { get; set; }
        public Nullable<int> closedondeparture { get; set; }
    }


    /// <summary>
    /// Two text fields: a general Text and a RoomDescription. clsGuestRoom uses this class for its
    /// Description.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9EA093B0-8C5D-4CB3-AA48-44DF4C521A8E")]
    public class clsDescription
    {
        public clsDescription()
        {

        }

        public clsDescription(string text, string roomDescription)
        {
            Text = text;
            RoomDescription = roomDescription;
        }
        public string Text { get; set; }
        public string RoomDescription { get; set; }
    }


    /// <summary>
    /// Wraps the email list under the key Email, one level below clsContactInfo.Emails.
    /// </summary>
    [System.Runtime.InteropServices.Guid("DAE4940D-5937-4A72-BD42-F43AB627572C")]
    public class clsEmails
    {
        public clsEmails()
        {

        }
        public List<string> Email { get; set; }
    }


    /// <summary>
    /// A name and value pair, both kept as text.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1F2B0D7B-F114-43C6-BAB7-324CAC616038")]
    public class clsExtracomponent
    {
        public clsExtracomponent()
        {

        }

        public clsExtracomponent(string Name, string Value)
        {
            name = Name;
            value = Value;
        }

        public string name { get; set; }
        public string value { get; set; }
    }


    /// <summary>
    /// An extra charge on a reservation; amount is a string, so totals must be parsed by the caller
    /// before they are added up.
    /// </summary>
    [System.Runtime.InteropServices.Guid("550AF850-038D-4F4A-B3B1-F26959508316")]
    public class clsExtrafee
    {
        public clsExtrafee()
        {

        }

        public clsExtrafee(string Name, string Amount)
        {
            name = Name;
            amount = Amount;
        }
        public string name { get; set; }
        public string amount { get; set; }
    }


    /// <summary>
    /// Wraps a list of facilities under the key Facility; used both for the whole property and for
    /// each guest room.
    /// </summary>
    [System.Runtime.InteropServices.Guid("295A62DD-75D6-41FF-94F0-5AEB37C742D5")]
    public class clsFacilities
    {
        public clsFacilities()
        {

        }

        /// <summary>
        /// Null after construction; assign a list before adding entries.
        /// </summary>
        public List<clsFacility> Facility { get; set; }
    }


    /// <summary>
    /// Facility entry whose keys differ in case: Group is capitalised, name is not.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F2B44A8C-C6C8-4AD9-8ED1-F39E80F95385")]
    public class clsFacility
    {
        public clsFacility()
        {

        }

        /// <summary>
        /// The lower-case group argument goes to Group and Name goes to name, the reverse of the
        /// casing of the properties.
        /// </summary>
        public clsFacility(string group, string Name)
        {
            Group = group;
            name = Name;
        }
        public string Group { get; set; }
        public string name { get; set; }
    }


    /// <summary>
    /// Pairs a property create/update response with an error object so both can be passed back
    /// together.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C1A5DF16-1129-44DF-9645-F051D8304C85")]
    public class clsFullCreateUpdatePropertyResponse
    {
        /// <summary>
        /// Unlike the rate-plan, reservation and availability wrappers, this one creates both
        /// members up front, so callers can set fields on them without a null check.
        /// </summary>
        public clsFullCreateUpdatePropertyResponse()
        {
            thisCreateUpdatePropertyResponse = new clsCreateUpdatePropertyResponse();
            thisError = new clsError();
        }
        public clsCreateUpdatePropertyResponse thisCreateUpdatePropertyResponse { get; set; }
        public clsError thisError { get; set; }
    }


    /// <summary>
    /// Pairs a rate-plan response with an error object.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C449CFB6-34A4-4C9A-BC11-CC1400F2B2A7")]
    public class clsFullCreateUpdateRatePlansResponse
    {
        /// <summary>
        /// Leaves both members null; use the two-argument constructor or assign them before
        /// reading.
        /// </summary>
        public clsFullCreateUpdateRatePlansResponse()
        {

        }
        /// <summary>
        /// Stores the two arguments as given, with no copying and no null checks.
        /// </summary>
        public clsFullCreateUpdateRatePlansResponse(clsCreateUpdateRatePlansResponse ThisCreateUpdateRatePlanResponse, clsError ThisError)
        {
            thisCreateUpdateRatePlanResponse = ThisCreateUpdateRatePlanResponse;
            thisError = ThisError;
        }
        public clsCreateUpdateRatePlansResponse thisCreateUpdateRatePlanResponse { get; set; }
        public clsError thisError { get; set; }
    }


    /// <summary>
    /// Pairs a room-type create/update response with an error object.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C366D4AA-C72C-46ED-8432-5E877D5C3373")]
    public class clsFullCreateUpdateRoomTypesResponse
    {
        /// <summary>
        /// Creates both members eagerly, as the property wrapper does, so neither starts out null.
        /// </summary>
        public clsFullCreateUpdateRoomTypesResponse()
        {
            thisCreateUpdateRoomTypesResponse = new clsCreateUpdateRoomTypesResponse();
            thisError = new clsError();
        }
        public clsCreateUpdateRoomTypesResponse thisCreateUpdateRoomTypesResponse { get; set; }
        public clsError thisError { get; set; }
    }


    /// <summary>
    /// Pairs a reservation list response with an error object.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8F5DF5D4-1BA8-4D1D-812F-EDA3407A2116")]
    public class clsFullGetReservationsResponse
    {
        /// <summary>
        /// Leaves both members null.
        /// </summary>
        public clsFullGetReservationsResponse()
        {

        }

        /// <summary>
        /// Parameter names reuse the type names; inside this body they refer to the arguments,
        /// which are stored as given.
        /// </summary>
        public clsFullGetReservationsResponse(clsGetReservationsResponse clsGetReservationsResponse, clsError clsError)
        {
            thisGetReservationsResponse = clsGetReservationsResponse;
            thisError = clsError;
        }

        public clsGetReservationsResponse thisGetReservationsResponse { get; set; }
        public clsError thisError { get; set; }

    }

    /// <summary>
    /// Pairs a rates-and-availability response with an error object.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C320EF64-90A4-419E-B842-F3AC8B716E04")]
    public class clsFullRatesAndAvailabilityResponse
    {
        public clsFullRatesAndAvailabilityResponse()
        {

        }

        /// <summary>
        /// Stores both arguments as given; nothing is created here, so null arguments stay null.
        /// </summary>
        public clsFullRatesAndAvailabilityResponse(clsRatesAndAvailabilityResponse ThisRatesAndAvailabilityResponse, clsError ThisError)
        {
            thisRatesAndAvailabilityResponse = ThisRatesAndAvailabilityResponse;
            
            thisError = ThisError;
        }


        public clsRatesAndAvailabilityResponse thisRatesAndAvailabilityResponse { get; set; }
        public clsError thisError { get; set; }
    }

    /// <summary>
    /// Request for reservations of one hotel, identified only by its hotelid string.
    /// </summary>
    [System.Runtime.InteropServices.Guid("67BFD058-55A7-41CE-8A62-DAB4CD160207")]
    public class clsGetReservationsRequest
    {
        public clsGetReservationsRequest()
        {

        }

        public clsGetReservationsRequest(string Hotelid)
        {
            hotelid = Hotelid;
        }
        public string hotelid { get; set; }
    }


    /// <summary>
    /// One room type: occupancy, room details, facilities, images, map position, address and
    /// description.
    /// </summary>
    [System.Runtime.InteropServices.Guid("BBC7F952-631D-4176-829B-86DC74E9C127")]
    public class clsGuestRoom
    {
        public clsGuestRoom()
        {

        }

        /// <summary>
        /// Assigns each of the seven arguments to the property of the same name; nested objects are
        /// not created, so null arguments stay null.
        /// </summary>
        public clsGuestRoom(clsOccupancy occupancy, 
                            clsRoomTypeRoom room, 
                            clsFacilities facilities, 
                            clsImages images, 
                            clsPosition position, 
                            clsAddress address, 
                            clsDescription description)
        {
            Occupancy = occupancy;
            Room = room;
            Facilities = facilities;
            Images = images;
            Position = position;
            Address = address;
            Description = description;
        }
        public clsOccupancy Occupancy { get; set; }
        public clsRoomTypeRoom Room { get; set; }
        public clsFacilities Facilities { get; set; }
        public clsImages Images { get; set; }
        public clsPosition Position { get; set; }
        public clsAddress Address { get; set; }
        public clsDescription Description { get; set; }
    }


    /// <summary>
    /// Main body of the property create/update request, holding property details, contacts,
    /// position, facilities, images and description.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0DC29983-3304-4113-9355-E42801FF3F4B")]
    public class clsHotelDescriptiveContent
    {
        public clsHotelDescriptiveContent()
        {

        }
        /// <summary>
        /// Fourteen parameters are assigned in order. Only hotelType is an int and the rest are
        /// strings or wrapper objects, so swapping two string arguments compiles unnoticed.
        /// </summary>
        public clsHotelDescriptiveContent(string hotelName,
                                          int hotelType,
                                          string timeZone,
                                          string hotelCode,
                                          string chainID,
                                          string languageCode,
                                          string currencyCode,
                                          string hotelDescriptiveContentNotifType,
                                          string propertyLicenseNumber,
                                          clsContactInfos contactInfos,
                                          clsHotelInfo hotelInfo,
                                          clsFacilities facilities,
                                          clsImages images,
                                          string hotelDescription)
        {
            HotelName = hotelName;
            HotelType = hotelType;
            TimeZone = timeZone;
            HotelCode = hotelCode;
            ChainID = chainID;
            LanguageCode = languageCode;
            CurrencyCode = currencyCode;
            HotelDescriptiveContentNotifType = hotelDescriptiveContentNotifType;
            PropertyLicenseNumber = propertyLicenseNumber;
            ContactInfos = contactInfos;
            HotelInfo = hotelInfo;
            Facilities = facilities;
            Images = images;
            HotelDescription = hotelDescription;
        }
        public string HotelName { get; set; }
        /// <summary>
        /// The only numeric field of the property; all other scalar details are text.
        /// </summary>
        public int HotelType { get; set; }
        public string TimeZone { get; set; }
        public string HotelCode { get; set; }
        public string ChainID { get; set; }
        public string LanguageCode { get; set; }
        public string CurrencyCode { get; set; }
        public string HotelDescriptiveContentNotifType { get; set; }
        public string PropertyLicenseNumber { get; set; }
        public clsContactInfos ContactInfos { get; set; }
        public clsHotelInfo HotelInfo { get; set; }
        public clsFacilities Facilities { get; set; }
        public clsImages Images { get; set; }
        public string HotelDescription { get; set; }
    }


    /// <summary>
    /// Wraps one clsHotelDescriptiveContent (not a list) under HotelDescriptiveContent, which adds
    /// one JSON nesting level to the request.
    /// </summary>
    [System.Runtime.InteropServices.Guid("AB365A41-0EFF-4354-852B-022155D2F27B")]
    public class clsHotelDescriptiveContents
    {
        public clsHotelDescriptiveContents()
        {

        }
        public clsHotelDescriptiveContents(clsHotelDescriptiveContent hotelDescriptiveContent)
        {
            this.HotelDescriptiveContent = hotelDescriptiveContent;
        }
        public clsHotelDescriptiveContent HotelDescriptiveContent { get; set; }
    }


    /// <summary>
    /// Holds only the map position of the property.
    /// </summary>
    [System.Runtime.InteropServices.Guid("261AA437-D5A4-4367-AC77-FD2F1B2D6236")]
    public class clsHotelInfo
    {
        public clsHotelInfo()
        {

        }
        public clsHotelInfo(clsPosition position)
        {
            Position = position;
        }
        public clsPosition Position { get; set; }
    }


    /// <summary>
    /// An image entry with a name and a url string.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E2FDE16E-8525-4B4F-BAF3-7AD51C6A7C37")]
    public class clsImage
    {
        public clsImage()
        {

        }

        public clsImage(string Name, string Url)
        {
            name = Name;
            url = Url;
        }

        public string name { get; set; }
        public string url { get; set; }
    }


    /// <summary>
    /// Wraps the image list under the key Image; the list is null until assigned.
    /// </summary>
    [System.Runtime.InteropServices.Guid("57FD34DE-EB10-44B4-BB69-22351143171E")]
    public class clsImages
    {
        public clsImages()
        {

        }
        public List<clsImage> Image { get; set; }
    }


    /// <summary>
    /// A person's given name and surname.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3E48B9DB-CCBD-464B-A236-6D67222EC33E")]
    public class clsName
    {
        public clsName()
        {

        }

        public clsName(string givenName, string surname)
        {
            GivenName = givenName;
            Surname = surname;
        }
        public string GivenName { get; set; }
        public string Surname { get; set; }
    }


    /// <summary>
    /// Wraps a single clsName under Name, adding one nesting level inside clsContactInfo.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8C8E37F6-E04A-414B-B331-A9C694077EA2")]
    public class clsNames
    {
        public clsNames()
        {

        }
        public clsNames(clsName name)
        {
            this.Name = name;
        }
        public clsName Name { get; set; }
    }


    /// <summary>
    /// MaxOccupancy is kept as a string rather than a number.
    /// </summary>
    [System.Runtime.InteropServices.Guid("38F7F573-4BDB-49EA-807B-E704F88E317A")]
    public class clsOccupancy
    {
        public clsOccupancy()
        {

        }

        public clsOccupancy(string maxOccupancy)
        {
            MaxOccupancy = maxOccupancy;
        }

        public string MaxOccupancy { get; set; }
    }


    /// <summary>
    /// A phone entry with the number and its PhoneTechType, both strings.
    /// </summary>
    [System.Runtime.InteropServices.Guid("93C18F3F-CDF2-4930-ACC0-6015C10BD36C")]
    public class clsPhone
    {
        public clsPhone()
        {

        }

        public clsPhone(string phoneNumber, string phoneTechType)
        {
            PhoneNumber = phoneNumber;
            PhoneTechType = phoneTechType;
        }
        public string PhoneNumber { get; set; }
        public string PhoneTechType { get; set; }
    }


    /// <summary>
    /// Wraps the phone list under the key Phone; it stays null until assigned.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0D593865-110C-423E-822A-7A16FC58B389")]
    public class clsPhones
    {
        public clsPhones()
        {

        }
        public List<clsPhone> Phone { get; set; }
    }


    /// <summary>
    /// Latitude and longitude of a property or a room.
    /// </summary>
    [System.Runtime.InteropServices.Guid("312D5BB1-DF2B-44F4-8FDE-E52CFD6E021E")]
    public class clsPosition
    {
        public clsPosition()
        {

        }

        public clsPosition(string latitude, string longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }
        /// <summary>
        /// Stored as strings, so number format, such as the decimal separator, is whatever the
        /// caller writes.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }

    /// <summary>
    /// One day's price line of a reserved room, with rate plan, meal plan, tax and before- and
    /// after-tax amounts, all as text.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8FCE37C2-B28C-447A-B2C8-188E74F77905")]
    public class clsPrice
    {
        public clsPrice()
        {

        }

        /// <summary>
        /// Seven string parameters are copied in order; the compiler cannot catch swapped values
        /// such as the before-tax and after-tax prices.
        /// </summary>
        public clsPrice(string Date,
                        string Rate_id,
                        string Mealplan_id,
                        string Mealplan,
                        string Tax,
                        string Pricebeforetax,
                        string Priceaftertax)
        {
            date = Date;
            rate_id = Rate_id;
            mealplan_id = Mealplan_id;
            mealplan = Mealplan;
            tax = Tax;
            pricebeforetax = Pricebeforetax;
            priceaftertax = Priceaftertax;
        }
        public string date { get; set; }
        public string rate_id { get; set; }
        public string mealplan_id { get; set; }
        public string mealplan { get; set; }
        public string tax { get; set; }
        public string pricebeforetax { get; set; }
        public string priceaftertax { get; set; }
    }


    /// <summary>
    /// One occupancy price inside clsDate.price: a guest count and a decimal amount. Both are
    /// non-nullable, so a new instance defaults to 0 guests and 0.
    /// </summary>
    [System.Runtime.InteropServices.Guid("6593ECD9-DC2C-447E-84C7-FBFB30ED27C1")]
    public class clsRAPrice
    {
        public clsRAPrice()
        {

        }

        /// <summary>
        /// The numberOfGuests argument goes to NumberOfGuests and Value goes to the lower-case
        /// value.
        /// </summary>
        public clsRAPrice(int numberOfGuests, decimal Value)
        {
            NumberOfGuests = numberOfGuests;
            value = Value;
        }
        public int NumberOfGuests { get; set; }
        public decimal value { get; set; }
    }


    /// <summary>
    /// One room in a rates-and-availability request: a roomid and its list of clsDate entries.
    /// </summary>
    [System.Runtime.InteropServices.Guid("59C04C63-0827-45CC-9470-6F1B35C9A5F9")]
    public class clsRARoom
    {
        public clsRARoom()
        {

        }

        public clsRARoom(string Roomid)
        {
            roomid = Roomid;
        }
        public string roomid { get; set; }
        /// <summary>
        /// Null after construction; assign a list before adding dates.
        /// </summary>
        public List<clsDate> date { get; set; }
    }


    /// <summary>
    /// A reference to a rate plan by its rateplanid string, used in clsDate.rate.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4ECCD113-7F26-4F06-817D-4F41429B4D8B")]
    public class clsRate
    {
        public clsRate()
        {

        }

        public clsRate(string Rateplanid)
        {
            rateplanid = Rateplanid;
        }
        public string rateplanid { get; set; }
    }


    /// <summary>
    /// One rate plan in a create/update request: the notification type, id, meal plan id and
    /// description.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1D0EAC4D-1646-447B-BA98-01E7C8C6DB85")]
    public class clsRatePlan
    {
        public clsRatePlan()
        {

        }

        public clsRatePlan(string ratePlanNotifType, string Rateplanid, string mealPlanID, clsRatePlanDescription description)
        {
            RatePlanNotifType = ratePlanNotifType;
            rateplanid = Rateplanid;
            MealPlanID = mealPlanID;
            this.Description = description;
        }
        /// <summary>
        /// PascalCase names here sit next to the lower-case rateplanid, and each spelling becomes
        /// its own key under default serializer naming.
        /// </summary>
        public string RatePlanNotifType { get; set; }
        public string rateplanid { get; set; }
        public string MealPlanID { get; set; }
        public clsRatePlanDescription Description { get; set; }
    }


    /// <summary>
    /// Plan list for one hotel; the constructor sets only hotelid, so RatePlan starts null.
    /// </summary>
    [System.Runtime.InteropServices.Guid("631E04C1-A617-4EAA-9687-89BDFF23AA8C")]
    public class clsRatePlans
    {
        public clsRatePlans()
        {

        }

        public clsRatePlans(string Hotelid)
        {
            hotelid = Hotelid;
        }
        public string hotelid { get; set; }
        public List<clsRatePlan> RatePlan { get; set; }
    }


    /// <summary>
    /// Rates-and-availability request body: the hotel id plus its list of rooms, each with its
    /// dates.
    /// </summary>
    [System.Runtime.InteropServices.Guid("42EC867B-9CCD-479B-BA5D-50E3AC7FC629")]
    public class clsRatesAndAvailabilityRequest
    {
        public clsRatesAndAvailabilityRequest()
        {

        }

        public clsRatesAndAvailabilityRequest(string Hotelid)
        {
            hotelid = Hotelid;
        }
        public string hotelid { get; set; }
        /// <summary>
        /// Null after construction; the caller creates the list and adds clsRARoom items.
        /// </summary>
        public List<clsRARoom> room { get; set; }
    }


    /// <summary>
    /// Result of a rates-and-availability call: a status text and a ticket number.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F459D45C-62AE-4144-A34C-9670BB315549")]
    public class clsRatesAndAvailabilityResponse
    {
        public clsRatesAndAvailabilityResponse()
        {

        }

        public clsRatesAndAvailabilityResponse(string status, Int64 ticketId)
        {
            Status = status;
            TicketId = ticketId;
        }

        public string Status { get; set; }
        /// <summary>
        /// A 64-bit integer that defaults to 0 when the parameterless constructor is used.
        /// </summary>
        public Int64 TicketId { get; set; }
    }


    /// <summary>
    /// One reservation with booking, payment, hotel, channel and status data as strings, plus
    /// nested customer, affiliation, rooms, extra fees and taxes.
    /// </summary>
    [System.Runtime.InteropServices.Guid("089DE445-8E6A-43A2-86DB-DB038B410102")]
    public class clsReservation
    {
        public clsReservation()
        {

        }

        /// <summary>
        /// Twenty-six parameters are assigned one to one, and most are strings, so argument order
        /// is not checked. Rooms, extra fees and taxes are not parameters and stay null after this
        /// constructor.
        /// </summary>
        public clsReservation(string Booked_at,
                              string Commissionamount,
                              string Currencycode,
                              string Paymenttype,
                              string Hotel_id,
                              string Hotel_name,
                              string Paymentdue,
                              clsCustomer Customer,
                              clsAffiliation Affiliation,
                              string Otadue,
                              string Confirmationlink,
                              string Payment_charge,
                              string Channel_booking_id,
                              string Thread_id,
                              string Guest_id,
                              string Listingbaseprice,
                              string Processed_at,
                              string Deposit,
                              string Cancellation_fee,
                              string Vendor_booking_id,
                              string Id,
                              string Reservation_notif_id,
                              string Modified_at,
                              string Status,
                              string Totalprice,
                              string Totaltax)
        {
            booked_at = Booked_at;
            commissionamount = Commissionamount;
            currencycode = Currencycode;
            paymenttype = Paymenttype;
            hotel_id = Hotel_id;
            hotel_name = Hotel_name;
            paymentdue = Paymentdue;
            customer = Customer;
            affiliation = Affiliation;
            otadue = Otadue;
            confirmationlink = Confirmationlink;
            payment_charge = Payment_charge;
            channel_booking_id = Channel_booking_id;
            thread_id = Thread_id;
            guest_id = Guest_id;
            listingbaseprice = Listingbaseprice;
            processed_at = Processed_at;
            deposit = Deposit;
            cancellation_fee = Cancellation_fee;
            vendor_booking_id = Vendor_booking_id;
            id = Id;
            reservation_notif_id = Reservation_notif_id;
            modified_at = Modified_at;
            status = Status;
            totalprice = Totalprice;
            totaltax = Totaltax;
        }
        public string booked_at { get; set; }
        public string commissionamount { get; set; }
        public string currencycode { get; set; }
        public string paymenttype { get; set; }
        public string hotel_id { get; set; }
        public string hotel_name { get; set; }
        public string paymentdue { get; set; }
        public clsCustomer customer { get; set; }
        public clsAffiliation affiliation { get; set; }
        public string otadue { get; set; }
        public string confirmationlink { get; set; }
        public string payment_charge { get; set; }
        public string channel_booking_id { get; set; }
        public string thread_id { get; set; }
        public string guest_id { get; set; }
        public string listingbaseprice { get; set; }
        public string processed_at { get; set; }
        public string deposit { get; set; }
        public string cancellation_fee { get; set; }
        public string vendor_booking_id { get; set; }
        public string id { get; set; }
        public string reservation_notif_id { get; set; }
        public string modified_at { get; set; }
        public string status { get; set; }
        public string totalprice { get; set; }
        public string totaltax { get; set; }
        /// <summary>
        /// These three lists are filled only by assignment or deserialization; no constructor
        /// creates them.
        /// </summary>
        public List<clsRoom> rooms { get; set; }
        public List<clsExtrafee> extrafees { get; set; }
        public List<clsTax> taxes { get; set; }
    }


    /// <summary>
    /// A list of reservation notification ids. The same key holds a single string on clsReservation
    /// and a list here.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7E1CC5BE-6150-49AD-8F9A-12902FEDCAC1")]
    public class clsReservationNotif
    {
        public clsReservationNotif()
        {

        }
        /// <summary>
        /// Null after construction; assign a list before adding ids.
        /// </summary>
        public List<string> reservation_notif_id { get; set; }
    }


    /// <summary>
    /// Wraps clsReservationNotif under reservation_notif, giving JSON shaped
    /// {"reservation_notif":{"reservation_notif_id":[...]}} under default naming.
    /// </summary>
    [System.Runtime.InteropServices.Guid("BFF45254-9199-462D-86A9-F6D1289628D2")]
    public class clsReservationNotifs
    {
        public clsReservationNotifs()
        {

        }

        public clsReservationNotifs(clsReservationNotif Reservation_notif)
        {
            this.reservation_notif = Reservation_notif;
        }
        public clsReservationNotif reservation_notif { get; set; }
    }


    /// <summary>
    /// Response to a reservation request: a single reservations list, null until assigned or read
    /// from data.
    /// </summary>
    [System.Runtime.InteropServices.Guid("052A131F-5F88-4DA1-89A7-CA18A7C582AB")]
    public class clsGetReservationsResponse
    {
        public clsGetReservationsResponse()
        {

        }
        public List<clsReservation> reservations { get; set; }

    }


    /// <summary>
    /// Same shape as clsGetReservationsResponse: one reservations list that starts out null, so
    /// either type maps the same JSON.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FE016E1D-FECC-4563-B303-C3655D4C599B")]
    public class clsReservations
    {
        public clsReservations()
        {

        }
        public List<clsReservation> reservations { get; set; }
    }
}
