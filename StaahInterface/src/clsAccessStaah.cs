/*
 * Builds JSON requests for a remote hotel web API, posts them, and maps the reservations it
 * returns into the PMS booking model; UpdateMessage separately flattens the prefixes of an
 * incoming SOAP message. Property, room-type and rate-plan data are staged first through the
 * Add... methods into shared instance fields, and the CreateUpdate... methods then wrap the staged
 * objects, serialize them with Json.NET and post them through clsInitiatedComms with a Basic
 * Authorization header. Availability, rate, restriction and reservation requests are built and
 * sent within a single call. Every sender returns a wrapper whose clsError carries Success, the
 * raw request and response, and an error text, rather than letting web or other exceptions escape.
 * GetPmsBookingFromHotelReservation walks a clsReservation through the GetPms...From... mappers,
 * filling unmapped fields with placeholders and thisCompareDate as the unset date, while instance
 * counters number services and their references across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

using AppBase;
using PmsAbstract;
using Newtonsoft;
using Newtonsoft.Json;

namespace StaahInterface
{
    /// <summary>
    /// The Guid attribute fixes the identity this class exposes to COM interop, so it should stay
    /// the same for callers bound to it. The class inherits clsAppBase, and the helpers it calls
    /// without defining them here, such as GetLogProcessStem, GetDateTimeFromString,
    /// GetIntFromString, GetDoubleFromString, displayError, GetGeneralUsefulErrorData and
    /// thisCompareDate, are reached through that base.
    /// </summary>
    [Guid("AED36A4F-C97B-4E9B-8E8E-E456388595AF")]
    public class clsAccessStaah : clsAppBase
    {
        #region "Namespace Class Variables"

        /// <summary>
        /// The fields in this region are staging buffers shared by the Add... methods: each call
        /// either appends to one of them or replaces it, and a later collecting call
        /// (AddContactInfo, SetHotelDescriptiveContent or AddSellableProduct) reads them.
        /// thisAddresses holds the address list for the contact info being built and is emptied by
        /// AddContactInfo.
        /// </summary>
        clsAddresses thisAddresses = new clsAddresses();
        /// <summary>
        /// thisAddress is used twice: AddAddress wraps it into thisAddresses for a contact, and
        /// AddSellableProduct puts it into a guest room and then replaces it with an empty address.
        /// </summary>
        clsAddress thisAddress = new clsAddress();

        /// <summary>
        /// Holds one name at a time, since AddName replaces it rather than appending;
        /// AddContactInfo reads it and then gives it a fresh empty object.
        /// </summary>
        clsNames thisNames = new clsNames();

        /// <summary>
        /// Collects the phones for the contact info under construction; AddPhone appends and
        /// AddContactInfo reads it and then starts a new empty set.
        /// </summary>
        clsPhones thisPhones = new clsPhones();

        /// <summary>
        /// Collects the email addresses for the contact info under construction; AddEmail appends
        /// and AddContactInfo reads it and then starts a new empty set.
        /// </summary>
        clsEmails thisEmails = new clsEmails();

        /// <summary>
        /// Grows with every AddContactInfo and is never cleared by this class, so
        /// SetHotelDescriptiveContent includes every contact info added on this instance so far.
        /// </summary>
        clsContactInfos thisContactInfos = new clsContactInfos();

        /// <summary>
        /// Replaced by AddPosition with a wrapper round the new position and read by
        /// SetHotelDescriptiveContent.
        /// </summary>
        clsHotelInfo thisHotelInfo = new clsHotelInfo();
        /// <summary>
        /// Shared by both flows: AddPosition wraps it into thisHotelInfo for the property, while
        /// AddSellableProduct puts it into a guest room and then resets it.
        /// </summary>
        clsPosition thisPosition = new clsPosition();
        /// <summary>
        /// Shared by the property and room-type flows. SetHotelDescriptiveContent reads it without
        /// clearing it, while AddSellableProduct reads it and then replaces it with an empty set,
        /// so facilities added before a sellable product belong to that product.
        /// </summary>
        clsFacilities thisFacilities = new clsFacilities();
        /// <summary>
        /// Shared in the same way as thisFacilities: read by SetHotelDescriptiveContent, read and
        /// reset by AddSellableProduct.
        /// </summary>
        clsImages thisImages = new clsImages();

        /// <summary>
        /// Set by SetHotelDescriptiveContent and sent by CreateUpdateProperty when the caller
        /// passes no request of its own.
        /// </summary>
        clsHotelDescriptiveContents thisHotelDescriptiveContents = new clsHotelDescriptiveContents();

        #endregion
        #region "Class Variables"

        /// <summary>
        /// The three public room-type buffers (room, occupancy, description) are filled together by
        /// AddRoomTypeRoom and consumed and reset together by AddSellableProduct.
        /// </summary>
        public clsRoomTypeRoom thisRoomTypeRoom = new clsRoomTypeRoom();

        public clsOccupancy thisOccupancy = new clsOccupancy();

        public clsDescription thisDescription = new clsDescription();

        /// <summary>
        /// Stays null until the first AddSellableProduct, which creates it with that call's
        /// HotelId; later calls only append products and ignore their HotelId.
        /// </summary>
        public clsSellableProducts thisSellableProducts = null;

        /// <summary>
        /// Raised by GetPmsResGuestRphFromclsExtracomponent and GetPmsResGuestRphFromclsAddon, each
        /// call taking the next number starting at 1.
        /// </summary>
        public int AssignedResGuestRPHCounter = 0;
        public int AllocatedResGuestRPHCounter = 0;
        /// <summary>
        /// Numbers each service created by GetPmsServiceTypeFromclsAddon and
        /// GetPmsServiceTypeFromclsExtracomponent, starting at 1 on a new instance.
        /// </summary>
        public int AllocatedServiceRPHCounter = 0;
        /// <summary>
        /// Numbers each service reference placed on a room rate by the GetPmsServiceRphFrom...
        /// methods, and GetPmsBookingFromHotelReservation tests it to decide whether to build
        /// services at all. No counter is reset anywhere in this class, so numbering continues
        /// across every booking mapped by one instance.
        /// </summary>
        public int AssignedServiceRPHCounter = 0;
        #endregion
        #region "Class Constructor"

        /// <summary>
        /// All state comes from the field initialisers; nothing more is set up here.
        /// </summary>
        public clsAccessStaah()
        {
        }
        #endregion
        #region "Class Subs and Functions"
        /// <summary>
        /// Rewrites an incoming SOAP message purely by string replacement so that prefixed names
        /// turn into single names without colons, for example "&lt;soapenv:Body&gt;" becomes
        /// "&lt;SOAP-ENVBody&gt;". The Security header's prefix, whatever it is, becomes wsse,
        /// selected namespace declarations and attributes are removed, and an XML declaration is
        /// added when missing. The result is text for later matching, not namespace-correct XML.
        /// </summary>
        public string UpdateMessage(string MessageData)
        {
            // Finds whatever prefix the sender used for the Security header (for example
            // "<ns1:Security") and renames it to "wsse" in every start and end tag.
            string SecurityNameSpace = ":Security";
            int SecurityLength = SecurityNameSpace.Length;
            // Only the first ":Security" in the message drives the prefix detection; no match, or
            // a match at position 0, skips the renaming step altogether.
            int Security = MessageData.IndexOf(SecurityNameSpace);
            if (Security > 0)
            {
                // Searches back from the match to the nearest '<', which opens the tag carrying
                // the prefix. For "<a><ns1:Security>" the match is at 7 and the '<' at 3, so the
                // substring starts at 4 with length 7 - 3 = 4 and gives "ns1:". A '<' at position
                // 0 fails the test below and leaves the message as it is.
                int IndexOfLastAllowibleChar = MessageData.Substring(0, Security).LastIndexOf("<");
                if (IndexOfLastAllowibleChar > 0)
                {
                    // The length is Security - index, which keeps the colon: for "<ns1:Security"
                    // the index is 0 and Security is 4, so "ns1:" is taken. Replacing "ns1:" with
                    // "wsse" then yields "wsseSecurity". Only tag names are renamed, so other
                    // text containing "ns1:" is left as it is.
                    string PrefixUsed = MessageData.Substring(IndexOfLastAllowibleChar + 1, Security - IndexOfLastAllowibleChar);
                    // Start and end tags are replaced separately, so both "<ns1:" and "</ns1:"
                    // change; every element with that prefix is renamed, for example
                    // "<ns1:UsernameToken" becomes "<wsseUsernameToken", not just the Security
                    // element.
                    MessageData = MessageData.Replace("<" + PrefixUsed, "<wsse").Replace("</" + PrefixUsed, "</wsse");
                }
            }


            // The replacements run in order and each works on the output of the one before. soap12
            // and soapenv first become SOAP-ENV, then "SOAP-ENV:" loses its colon, so
            // "<soapenv:Header>" ends as "<SOAP-ENVHeader>"; the colon step must stay after those
            // two renames. The wsa, wsse and wsu prefixes are merged into their names the same
            // way, the listed xmlns declarations and attributes are removed outright, and a quote
            // followed by "xmlns:" or "soap:" also loses the colon.
            string MessageDataNew = MessageData.Replace("soap12", "SOAP-ENV")
                .Replace("soapenv", "SOAP-ENV")
                    .Replace("SOAP-ENV:", "SOAP-ENV")
                .Replace("xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\"", "")
                .Replace("xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurityutility-1.0.xsd\"", "")
                .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                .Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "")
                .Replace("xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"", "")
                 .Replace("wsu:Id=\"UsernameToken-72135529\"", "")
                .Replace("wsa:", "wsa")
                     .Replace("wsse:", "wsse")
                     .Replace("wsu:", "wsu")
                .Replace("\"xmlns:", "\"xmlns")
                .Replace("\"soap:", "\"soap")
                .Replace("Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\"", "")
                .Replace("xmlns=\"http://www.opentravel.org/OTA/2003/05\"", "")
                .Replace("xmlns =\"http://www.opentravel.org/OTA/2003/05\"", "")
                   .Replace("xmlns=\"http://www.opentravel.org/OTA/2002/08\"", "")
                .Replace("soap:Envelope", "SOAP-ENVEnvelope")
                .Replace("soap:Header", "SOAP-ENVHeader")
                .Replace("soap:Body", "SOAP-ENVBody")
                    .Replace("soap:mustUnderstand=\"1\"", "")

                ;

            // The check lower-cases the text first, so an existing declaration in any letter case
            // is kept; otherwise a UTF-8 declaration and a CRLF are placed in front.
            if (!MessageDataNew.ToLower().StartsWith("<?xml version")) MessageDataNew = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" + MessageDataNew;

            return MessageDataNew;
        }

        /// <summary>
        /// Replaces rather than appends: the new address becomes thisAddress and the only entry of
        /// thisAddresses, so only the last call before AddContactInfo or AddSellableProduct counts.
        /// Always returns 1.
        /// </summary>
        public int AddAddress(string AddressLine, string CityName, string PostalCode, string CountryName)
        {
            thisAddress = new clsAddress(AddressLine, CityName, PostalCode, CountryName);
            thisAddresses = new clsAddresses(thisAddress);

            return (1);
        }

        /// <summary>
        /// Replaces rather than appends: the name becomes the only entry of thisNames, so only the
        /// last call before AddContactInfo is used. Always returns 1.
        /// </summary>
        public int AddName(string GivenName, string Surname)
        {
            clsName thisName = new clsName(GivenName, Surname);
            thisNames = new clsNames(thisName);

            return (1);
        }

        /// <summary>
        /// Appends to the staged phones, creating the list on first use. The return value is the
        /// number of phones now staged for the current contact, for example 2 after the second call
        /// since the last AddContactInfo.
        /// </summary>
        public int AddPhone(string PhoneNumber, string PhoneTechType)
        {
            clsPhone thisPhone = new clsPhone(PhoneNumber, PhoneTechType);
            if (this.thisPhones.Phone == null) this.thisPhones.Phone = new List<clsPhone>();
            this.thisPhones.Phone.Add(thisPhone);

            return (this.thisPhones.Phone.Count);
        }
        /// <summary>
        /// Appends to the staged emails, creating the list on first use, and returns how many are
        /// staged for the current contact.
        /// </summary>
        public int AddEmail(string Email)
        {
            if (this.thisEmails.Email == null) this.thisEmails.Email = new List<string>();

            this.thisEmails.Email.Add(Email);

            return (thisEmails.Email.Count);
        }
        /// <summary>
        /// Closes one contact: the staged addresses, names, emails and phones are wrapped with the
        /// given profile type and notification email, appended to thisContactInfos, and then each
        /// buffer gets a fresh empty object so the next contact starts from nothing. Call the
        /// address, name, phone and email methods before this one. Returns the number of contacts
        /// staged so far.
        /// </summary>
        public int AddContactInfo(string ContactProfileType, string NotificationEmail)
        {
            clsContactInfo thisContactInfo = new clsContactInfo(ContactProfileType, thisAddresses, thisNames, NotificationEmail, thisEmails, thisPhones);

            if (thisContactInfos.ContactInfo == null) thisContactInfos.ContactInfo = new List<clsContactInfo>();

            thisContactInfos.ContactInfo.Add(thisContactInfo);

            thisAddresses = new clsAddresses();

            thisNames = new clsNames();

            thisEmails = new clsEmails();

            thisPhones = new clsPhones();


            return (thisContactInfos.ContactInfo.Count);
        }
        /// <summary>
        /// The coordinates are stored as strings using the invariant culture, so 51.5 is always
        /// written "51.5".
        /// </summary>
        public int AddPosition(double Latitude, double Longitude)
        {
            // Both thisPosition and thisHotelInfo are replaced, so the last call wins and the
            // hotel info holds only that position; AddSellableProduct also reads thisPosition.
            // Always returns 1.
            thisPosition = new clsPosition(Latitude.ToString(CultureInfo.InvariantCulture), Longitude.ToString(CultureInfo.InvariantCulture));
            thisHotelInfo = new clsHotelInfo(thisPosition);



            return (1);
        }

        /// <summary>
        /// Appends one facility, creating the list on first use, and returns the number staged; the
        /// set is shared with the room-type flow and cleared by AddSellableProduct.
        /// </summary>
        public int AddFacility(string Group, string Name)
        {
            clsFacility thisFacility = new clsFacility(Group, Name);

            if (thisFacilities.Facility == null) thisFacilities.Facility = new List<clsFacility>();

            thisFacilities.Facility.Add(thisFacility);

            return (thisFacilities.Facility.Count);
        }

        /// <summary>
        /// Appends one image, creating the list on first use, and returns the number staged; like
        /// facilities, AddSellableProduct takes and clears these.
        /// </summary>
        public int AddImage(string Name, string Url)
        {
            clsImage thisImage = new clsImage(Name, Url);

            if (thisImages.Image == null) thisImages.Image = new List<clsImage>();

            thisImages.Image.Add(thisImage);

            return (thisImages.Image.Count);
        }

        /// <summary>
        /// Combines the scalar property details passed in with the staged contact infos, hotel
        /// info, facilities and images into one descriptive content, stores it in
        /// thisHotelDescriptiveContents and returns it. The buffers are read but not reset, so a
        /// second call after more Add calls yields content that also holds the earlier items.
        /// </summary>
        public clsHotelDescriptiveContents SetHotelDescriptiveContent(string HotelName, int HotelType, string TimeZone, string HotelCode, string ChainID, string LanguageCode, string CurrencyCode, string HotelDescriptiveContentNotifType, string PropertyLicenseNumber, string HotelDescription)
        {
            clsHotelDescriptiveContent thisHotelDescriptiveContent = new clsHotelDescriptiveContent(HotelName, HotelType, TimeZone, HotelCode, ChainID, LanguageCode, CurrencyCode, HotelDescriptiveContentNotifType, PropertyLicenseNumber, thisContactInfos, thisHotelInfo, thisFacilities, thisImages, HotelDescription);

            thisHotelDescriptiveContents = new clsHotelDescriptiveContents(thisHotelDescriptiveContent);

            return (thisHotelDescriptiveContents);
        }
        /// <summary>
        /// Sends whatever SetHotelDescriptiveContent staged: the null request makes the
        /// three-argument overload build one from thisHotelDescriptiveContents.
        /// </summary>
        public clsFullCreateUpdatePropertyResponse CreateUpdateProperty(string Url, string APIKey)
        {
            clsCreateUpdatePropertyRequest thisCreateUpdatePropertyRequest = null;
            return (CreateUpdateProperty(Url, APIKey, thisCreateUpdatePropertyRequest));
        }

        /// <summary>
        /// Posts one property create-or-update request as JSON and reports the outcome in the
        /// returned wrapper instead of throwing. A supplied request is sent as given; otherwise one
        /// is built from thisHotelDescriptiveContents. Its
        /// HotelDescriptiveContents.HotelDescriptiveContent.HotelCode names the log stem, and that
        /// read happens before the try block, so the request must carry it.
        /// </summary>
        public clsFullCreateUpdatePropertyResponse CreateUpdateProperty(string Url, string APIKey, clsCreateUpdatePropertyRequest thisCreateUpdatePropertyRequest)
        {
            clsFullCreateUpdatePropertyResponse thisFullCreateUpdatePropertyResponse = new clsFullCreateUpdatePropertyResponse();

            thisFullCreateUpdatePropertyResponse.thisError = new clsError();
            thisFullCreateUpdatePropertyResponse.thisError.ErrorMessage = "";
            thisFullCreateUpdatePropertyResponse.thisError.Success = 1;

            UTF8Encoding encoding = new UTF8Encoding();
            string ContentType = "application/json";
            // Namespace goes to clsInitiatedComms with the method, URL and content type; each
            // sender in this class passes its own label here.
            string Namespace = "OTA_HotelDescriptiveContentNotif";

            if (thisCreateUpdatePropertyRequest == null) thisCreateUpdatePropertyRequest = new clsCreateUpdatePropertyRequest(thisHotelDescriptiveContents);
            // Json.NET serializes the request with default settings; this text is stored as
            // RawRequest and is exactly what gets posted.
            string data = JsonConvert.SerializeObject(thisCreateUpdatePropertyRequest);

            // The error object is created afresh here, so MessageIdentifier and RawRequest are
            // recorded on the object that is returned; Success is set again on every outcome
            // below.
            thisFullCreateUpdatePropertyResponse.thisError = new clsError();
            thisFullCreateUpdatePropertyResponse.thisError.MessageIdentifier = GetLogProcessStem(thisCreateUpdatePropertyRequest.HotelDescriptiveContents.HotelDescriptiveContent.HotelCode, "CreateUpdateProperty");
            thisFullCreateUpdatePropertyResponse.thisError.RawRequest = data;


            try
            {

                string Method = "POST";

                clsInitiatedComms thisInitiatedComms = new clsInitiatedComms(Method, Url, Namespace, ContentType);
                // The key is appended to "Basic " unchanged, so the caller must pass it already in
                // the encoded form the server expects for Basic authentication.
                thisInitiatedComms.AddHeader("Authorization", "Basic " + APIKey);
                string response = thisInitiatedComms.SendMessage(thisFullCreateUpdatePropertyResponse.thisError.RawRequest);

                // Any RaisedError below 1 counts as success: the response text is stored as
                // RawResponse and then deserialized. If deserializing throws, the general catch
                // below sets Success back to 0 and replaces RawResponse with the error text.
                if (thisInitiatedComms.RaisedError < 1)
                {
                    thisFullCreateUpdatePropertyResponse.thisError.Success = 1;
                    thisFullCreateUpdatePropertyResponse.thisError.RawResponse = response;

                    thisFullCreateUpdatePropertyResponse.thisCreateUpdatePropertyResponse = JsonConvert.DeserializeObject<clsCreateUpdatePropertyResponse>(response);

                }
                else
                {
                    // On a reported send error the response text serves as both the error message
                    // and the raw response.
                    thisFullCreateUpdatePropertyResponse.thisError.Success = 0;
                    thisFullCreateUpdatePropertyResponse.thisError.ErrorMessage = response;
                    thisFullCreateUpdatePropertyResponse.thisError.RawResponse = thisFullCreateUpdatePropertyResponse.thisError.ErrorMessage;

                }


            }
            catch (WebException ex)
            {
                thisFullCreateUpdatePropertyResponse.thisError.Success = 0;
                // A WebException is described by displayError and any other exception by
                // GetGeneralUsefulErrorData; both paths return the same wrapper with Success 0.
                thisFullCreateUpdatePropertyResponse.thisError.ErrorMessage = displayError(ex);
                thisFullCreateUpdatePropertyResponse.thisError.RawResponse = thisFullCreateUpdatePropertyResponse.thisError.ErrorMessage;

                return (thisFullCreateUpdatePropertyResponse);
            }
            catch (Exception ex)
            {

                thisFullCreateUpdatePropertyResponse.thisError.Success = 0;
                thisFullCreateUpdatePropertyResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                thisFullCreateUpdatePropertyResponse.thisError.RawResponse = thisFullCreateUpdatePropertyResponse.thisError.ErrorMessage;

                return (thisFullCreateUpdatePropertyResponse);
            }




            return (thisFullCreateUpdatePropertyResponse);
        }


        /// <summary>
        /// Stages one room type. The rate is turned into a string using the invariant culture, so a
        /// rate of 99.5 is sent as "99.5". It replaces any earlier staged room and always
        /// returns 1.
        /// </summary>
        public int AddRoomTypeRoom(int RoomId, int Quantity, decimal RoomRate, string RoomType, int MaxOccupancy, string RoomTypeName, string RoomTypeDescription)
        {
            // All values are stored as text; only the rate needs the invariant culture because it
            // is the only value that can carry a decimal separator.
            thisRoomTypeRoom = new clsRoomTypeRoom(RoomId.ToString(), Quantity.ToString(), RoomRate.ToString(CultureInfo.InvariantCulture), RoomType);
            // The occupancy and description are staged beside the room and are consumed together
            // by the next AddSellableProduct.
            thisOccupancy = new clsOccupancy(MaxOccupancy.ToString());
            thisDescription = new clsDescription(RoomTypeName, RoomTypeDescription);

            return (1);
        }

        /// <summary>
        /// Packs every staged room-type piece (occupancy, room, facilities, images, position,
        /// address and description) into one guest room, wraps it as a sellable product keyed by
        /// RoomId and appends it. Afterwards all seven buffers get fresh empty objects, so each
        /// product carries only what was staged since the previous one. Returns the number of
        /// products staged.
        /// </summary>
        public int AddSellableProduct(string InvNotifType, string InvStatusType, int RoomId, string HotelId)
        {
            clsGuestRoom thisGuestRoom = new clsGuestRoom(thisOccupancy, thisRoomTypeRoom, thisFacilities, thisImages, thisPosition, thisAddress, thisDescription);

            clsSellableProduct thisSellableProduct = new clsSellableProduct(InvNotifType, InvStatusType, RoomId.ToString(), thisGuestRoom);

            // HotelId only matters on the first call, which creates the container; later calls
            // keep the first hotel id.
            if (thisSellableProducts == null) thisSellableProducts = new clsSellableProducts(HotelId);

            if (thisSellableProducts.SellableProduct == null) thisSellableProducts.SellableProduct = new List<clsSellableProduct>();

            thisSellableProducts.SellableProduct.Add(thisSellableProduct);

            // Resetting here also clears facilities, images, position and address staged for the
            // property, so finish SetHotelDescriptiveContent before staging room types, or stage
            // those items again.
            thisOccupancy = new clsOccupancy();

            thisRoomTypeRoom = new clsRoomTypeRoom();

            thisFacilities = new clsFacilities();

            thisImages = new clsImages();

            thisPosition = new clsPosition();

            thisAddress = new clsAddress();

            thisDescription = new clsDescription();


            return (thisSellableProducts.SellableProduct.Count);
        }

        /// <summary>
        /// Wraps the staged sellable products without sending them, so a caller can inspect or
        /// adjust the request and pass it to the three-argument CreateUpdateRoomTypes.
        /// </summary>
        public clsCreateUpdateRoomTypesRequest GetCreateUpdateRoomTypesRequest()
        {
            clsCreateUpdateRoomTypesRequest thisCreateUpdateRoomTypesRequest = new clsCreateUpdateRoomTypesRequest(thisSellableProducts);

            return (thisCreateUpdateRoomTypesRequest);
        }

        /// <summary>
        /// Sends the staged sellable products; batching is done by the three-argument overload.
        /// </summary>
        public clsFullCreateUpdateRoomTypesResponse CreateUpdateRoomTypes(string Url, string APIKey)
        {
            clsCreateUpdateRoomTypesRequest thisCreateUpdateRoomTypesRequest = null;
            return (CreateUpdateRoomTypes(Url, APIKey, thisCreateUpdateRoomTypesRequest));
        }


        /// <summary>
        /// Posts the room types in batches of at most ten sellable products, one POST per batch,
        /// and stops at the first failure. With ten or fewer the whole request is posted once; with
        /// more, each batch is a new request holding the same hotel id and the next slice.
        /// RawRequest keeps the JSON of the full request, while RawResponse and the parsed response
        /// end up holding only the last batch's reply.
        /// </summary>
        public clsFullCreateUpdateRoomTypesResponse CreateUpdateRoomTypes(string Url, string APIKey, clsCreateUpdateRoomTypesRequest thisCreateUpdateRoomTypesRequest)
        {

            clsFullCreateUpdateRoomTypesResponse thisFullCreateUpdateRoomTypesResponse = new clsFullCreateUpdateRoomTypesResponse();

            thisFullCreateUpdateRoomTypesResponse.thisError = new clsError();
            thisFullCreateUpdateRoomTypesResponse.thisError.ErrorMessage = "";
            thisFullCreateUpdateRoomTypesResponse.thisError.Success = 1;

            UTF8Encoding encoding = new UTF8Encoding();
            string ContentType = "application/json";
            string Namespace = "OTA_HotelRoom";

            if (thisCreateUpdateRoomTypesRequest == null) thisCreateUpdateRoomTypesRequest = new clsCreateUpdateRoomTypesRequest(thisSellableProducts);

            // Batch size. Example: 23 products give batches of 10, 10 and 3 starting at indexes 0,
            // 10 and 20, while RunningLeftOver goes 23, 13, 3 and then -7, which ends the loop.
            const int thisIncrement = 10;
            int LeftOver = 0;

            // LeftOver stays the total product count for the whole call and only chooses between
            // sending the request whole and slicing it; if the request or its product list is null
            // it stays 0.
            if ((thisCreateUpdateRoomTypesRequest != null) && (thisCreateUpdateRoomTypesRequest.SellableProducts != null) && (thisCreateUpdateRoomTypesRequest.SellableProducts.SellableProduct != null)) LeftOver = thisCreateUpdateRoomTypesRequest.SellableProducts.SellableProduct.Count;


            // RunningLeftOver counts the products not yet sent and drives the loop; with zero
            // products the loop never runs, nothing is posted, and only MessageIdentifier and
            // RawRequest are set on the error object.
            int RunningLeftOver = LeftOver;

            string data = JsonConvert.SerializeObject(thisCreateUpdateRoomTypesRequest);

            string HotelIdStr = "None";
            // Falls back to "None" so the log stem can still be built when the request has no
            // hotel id.
            if ((thisCreateUpdateRoomTypesRequest != null) && (thisCreateUpdateRoomTypesRequest.SellableProducts != null) && (thisCreateUpdateRoomTypesRequest.SellableProducts.hotelid != null)) HotelIdStr = thisCreateUpdateRoomTypesRequest.SellableProducts.hotelid;

            thisFullCreateUpdateRoomTypesResponse.thisError = new clsError();
            thisFullCreateUpdateRoomTypesResponse.thisError.MessageIdentifier = GetLogProcessStem(HotelIdStr, "CreateUpdateRoomTypes");
            thisFullCreateUpdateRoomTypesResponse.thisError.RawRequest = data;


            int Startat = 0;

            while (RunningLeftOver > 0)
            {
                clsCreateUpdateRoomTypesRequest intCreateUpdateRoomTypesRequest = new clsCreateUpdateRoomTypesRequest();

                // This test uses the fixed total, not the remaining count, so once the total
                // exceeds ten every pass is sliced, including the last short one.
                if (LeftOver > thisIncrement)
                {
                    intCreateUpdateRoomTypesRequest.SellableProducts = new clsSellableProducts();

                    intCreateUpdateRoomTypesRequest.SellableProducts.hotelid = thisCreateUpdateRoomTypesRequest.SellableProducts.hotelid;

                    intCreateUpdateRoomTypesRequest.SellableProducts.SellableProduct  = new List<clsSellableProduct>();

                    // Copies up to the batch size or up to the products still unsent, whichever is
                    // smaller; with 23 products the third pass copies indexes 20 to 22.
                    for (int ctr = 0; ((ctr < thisIncrement) && (ctr < RunningLeftOver)); ctr++)
                    {
                        intCreateUpdateRoomTypesRequest.SellableProducts.SellableProduct.Add(thisCreateUpdateRoomTypesRequest.SellableProducts.SellableProduct[Startat + ctr]);                        
                    }

                }
                else intCreateUpdateRoomTypesRequest = thisCreateUpdateRoomTypesRequest;


                     // data is reused for each batch's JSON; RawRequest was set from the full
                     // request above and is not updated per batch.
                     data = JsonConvert.SerializeObject(intCreateUpdateRoomTypesRequest);


                try
                {

                    string Method = "POST";

                    clsInitiatedComms thisInitiatedComms = new clsInitiatedComms(Method, Url, Namespace, ContentType);
                    thisInitiatedComms.AddHeader("Authorization", "Basic " + APIKey);
                    string response = thisInitiatedComms.SendMessage(data);

                    // Each successful batch overwrites RawResponse and the parsed response, so
                    // after the loop they describe the last batch only.
                    if (thisInitiatedComms.RaisedError < 1)
                    {
                        thisFullCreateUpdateRoomTypesResponse.thisError.Success = 1;
                        thisFullCreateUpdateRoomTypesResponse.thisError.RawResponse = response;

                        thisFullCreateUpdateRoomTypesResponse.thisCreateUpdateRoomTypesResponse = JsonConvert.DeserializeObject<clsCreateUpdateRoomTypesResponse>(response);

                    }
                    else
                    {
                        thisFullCreateUpdateRoomTypesResponse.thisError.Success = 0;
                        thisFullCreateUpdateRoomTypesResponse.thisError.ErrorMessage = response;
                        thisFullCreateUpdateRoomTypesResponse.thisError.RawResponse = thisFullCreateUpdateRoomTypesResponse.thisError.ErrorMessage;
                        // A failed batch returns at once, so the batches after it are not sent.
                        return (thisFullCreateUpdateRoomTypesResponse);

                    }


                }
                catch (WebException ex)
                {
                    thisFullCreateUpdateRoomTypesResponse.thisError.Success = 0;
                    thisFullCreateUpdateRoomTypesResponse.thisError.ErrorMessage = displayError(ex);
                    thisFullCreateUpdateRoomTypesResponse.thisError.RawResponse = thisFullCreateUpdateRoomTypesResponse.thisError.ErrorMessage;

                    return (thisFullCreateUpdateRoomTypesResponse);
                }
                catch (Exception ex)
                {

                    thisFullCreateUpdateRoomTypesResponse.thisError.Success = 0;
                    thisFullCreateUpdateRoomTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                    thisFullCreateUpdateRoomTypesResponse.thisError.RawResponse = thisFullCreateUpdateRoomTypesResponse.thisError.ErrorMessage;

                    return (thisFullCreateUpdateRoomTypesResponse);
                }

                // Both counters move by the full batch size even after a short final batch; the
                // loop ends once RunningLeftOver reaches 0 or below.
                Startat += thisIncrement;

                RunningLeftOver -= thisIncrement;
            }



            return (thisFullCreateUpdateRoomTypesResponse);
        }


        /// <summary>
        /// Rate Plans
        /// </summary>
        public clsRatePlans thisRatePlans = null;

        /// <summary>
        /// Stages one rate plan with its name as the description; MealPlanID is turned into text.
        /// The container is created on the first call with that call's HotelId and kept for all
        /// later calls. Returns the number of plans staged.
        /// </summary>
        public int AddRatePlan(string RatePlanId, string RatePlanNotifType, int MealPlanID, string RatePlan, string RatePlanName, string HotelId)
        {

            clsRatePlanDescription thisRatePlanDescription = new clsRatePlanDescription(RatePlanName );

            clsRatePlan thisRatePlan = new clsRatePlan(RatePlanNotifType, RatePlanId.ToString(), MealPlanID.ToString(), thisRatePlanDescription);

            if (thisRatePlans == null) thisRatePlans = new clsRatePlans(HotelId);

            if (thisRatePlans.RatePlan == null) thisRatePlans.RatePlan = new List<clsRatePlan>();

            thisRatePlans.RatePlan.Add(thisRatePlan);


            return (thisRatePlans.RatePlan.Count);
        }

        /// <summary>
        /// Sends the plans staged by AddRatePlan, built by the three-argument overload from
        /// thisRatePlans.
        /// </summary>
        public clsFullCreateUpdateRatePlansResponse CreateUpdateRatePlans(string Url, string APIKey)
        {
            clsCreateUpdateRatePlansRequest thisCreateUpdateRatePlansRequest = null;
            return (CreateUpdateRatePlans(Url, APIKey, thisCreateUpdateRatePlansRequest));
        }

        /// <summary>
        /// Follows the same send and error pattern as CreateUpdateProperty. The log stem reads
        /// RatePlans.hotelid before the try block, so a request built from staged plans needs at
        /// least one AddRatePlan call first, since thisRatePlans stays null until then.
        /// </summary>
        public clsFullCreateUpdateRatePlansResponse CreateUpdateRatePlans(string Url, string APIKey, clsCreateUpdateRatePlansRequest thisCreateUpdateRatePlansRequest)
        {

            clsFullCreateUpdateRatePlansResponse thisFullCreateUpdateRatePlansResponse = new clsFullCreateUpdateRatePlansResponse();

            thisFullCreateUpdateRatePlansResponse.thisError = new clsError();
            thisFullCreateUpdateRatePlansResponse.thisError.ErrorMessage = "";
            thisFullCreateUpdateRatePlansResponse.thisError.Success = 1;

            UTF8Encoding encoding = new UTF8Encoding();

            if (thisCreateUpdateRatePlansRequest == null) thisCreateUpdateRatePlansRequest = new clsCreateUpdateRatePlansRequest(thisRatePlans);

            string data = JsonConvert.SerializeObject(thisCreateUpdateRatePlansRequest);

            thisFullCreateUpdateRatePlansResponse.thisError = new clsError();
            thisFullCreateUpdateRatePlansResponse.thisError.MessageIdentifier = GetLogProcessStem(thisCreateUpdateRatePlansRequest.RatePlans.hotelid, "CreateUpdateRatePlans");
            thisFullCreateUpdateRatePlansResponse.thisError.RawRequest = data;



            try
            {

                string Method = "POST";
                string ContentType = "application/json";
                string Namespace = "OTA_HotelRatePlan";


                clsInitiatedComms thisInitiatedComms = new clsInitiatedComms(Method, Url, Namespace, ContentType);
                thisInitiatedComms.AddHeader("Authorization", "Basic " + APIKey);
                // The RawRequest text is what gets posted, so the logged request and the sent body
                // are the same string.
                string response = thisInitiatedComms.SendMessage(thisFullCreateUpdateRatePlansResponse.thisError.RawRequest);

                if (thisInitiatedComms.RaisedError < 1)
                {
                    thisFullCreateUpdateRatePlansResponse.thisError.Success = 1;
                    thisFullCreateUpdateRatePlansResponse.thisError.RawResponse = response;

                    // The parsed reply goes into thisCreateUpdateRatePlanResponse; a parse failure
                    // is caught by the general catch and turns Success to 0.
                    thisFullCreateUpdateRatePlansResponse.thisCreateUpdateRatePlanResponse = JsonConvert.DeserializeObject<clsCreateUpdateRatePlansResponse>(response);

                }
                else
                {
                    thisFullCreateUpdateRatePlansResponse.thisError.Success = 0;
                    thisFullCreateUpdateRatePlansResponse.thisError.ErrorMessage = response;
                    thisFullCreateUpdateRatePlansResponse.thisError.RawResponse = thisFullCreateUpdateRatePlansResponse.thisError.ErrorMessage;

                }


            }
            catch (WebException ex)
            {
                thisFullCreateUpdateRatePlansResponse.thisError.Success = 0;
                thisFullCreateUpdateRatePlansResponse.thisError.ErrorMessage = displayError(ex);
                thisFullCreateUpdateRatePlansResponse.thisError.RawResponse = thisFullCreateUpdateRatePlansResponse.thisError.ErrorMessage;

                return (thisFullCreateUpdateRatePlansResponse);
            }
            catch (Exception ex)
            {

                thisFullCreateUpdateRatePlansResponse.thisError.Success = 0;
                thisFullCreateUpdateRatePlansResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                thisFullCreateUpdateRatePlansResponse.thisError.RawResponse = thisFullCreateUpdateRatePlansResponse.thisError.ErrorMessage;

                return (thisFullCreateUpdateRatePlansResponse);
            }

            return (thisFullCreateUpdateRatePlansResponse);
        }


        /// <summary>
        /// Sends the total rooms available for one room type of one hotel over a single date or a
        /// date range, in one request. The worksheet set type is used only to name the log stem.
        /// Day ids are turned into ISO date strings through GetDateFromIndex and ToIsoDate.
        /// </summary>
        public clsFullRatesAndAvailabilityResponse SetAvailabilitys(string Url, string APIKey, string HotelCode, string InvTypeCode, int StartDayId, int EndDayId,
            int TotalRoomsAvailable)
        {

            clsFullRatesAndAvailabilityResponse thisFullRatesAndAvailabilityResponse = new clsFullRatesAndAvailabilityResponse();

            thisFullRatesAndAvailabilityResponse.thisError = new clsError();
            thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = "";
            thisFullRatesAndAvailabilityResponse.thisError.Success = 1;


            clsPmsBase.worksheetSetType thisworksheetSetType = clsPmsBase.worksheetSetType.totalRoomsAvailable;
            clsPmsBase thisclsPmsBase = new clsPmsBase();

            clsDate thisDate = new clsDate();
            String StartDate = ToIsoDate(GetDateFromIndex(StartDayId));
            String EndDate = ToIsoDate(GetDateFromIndex(EndDayId));

            // Equal day ids produce a single-date entry, otherwise a from-to entry; both carry the
            // room count. For example day ids 5 and 5 give one date, while 5 and 9 give a range
            // from the date for 5 to the date for 9.
            if (StartDayId == EndDayId) thisDate = new clsDate(StartDate, TotalRoomsAvailable);
            else thisDate = new clsDate(StartDate, EndDate, TotalRoomsAvailable);

            clsRARoom thisRARoom = new clsRARoom(InvTypeCode);
            thisRARoom.date = new List<clsDate>();
            thisRARoom.date.Add(thisDate);

            clsRatesAndAvailabilityRequest thisRatesAndAvailabilityRequest = new clsRatesAndAvailabilityRequest(HotelCode);

            thisRatesAndAvailabilityRequest.room = new List<clsRARoom>();

            thisRatesAndAvailabilityRequest.room.Add(thisRARoom);

            // The request holds exactly one room with one date entry, so each call updates one
            // room type over one span.
            string request = JsonConvert.SerializeObject(thisRatesAndAvailabilityRequest );

            thisFullRatesAndAvailabilityResponse.thisError = new clsError();
            thisFullRatesAndAvailabilityResponse.thisError.MessageIdentifier = GetLogProcessStem(HotelCode, thisclsPmsBase.getworksheetSetTypeName((int)thisworksheetSetType));
            thisFullRatesAndAvailabilityResponse.thisError.RawRequest = request;

            try
            {
                UTF8Encoding encoding = new UTF8Encoding();
                string ContentType = "application/json";
                string Namespace = "availability";

                string Method = "POST";

                clsInitiatedComms thisInitiatedComms = new clsInitiatedComms(Method, Url, Namespace, ContentType);
                thisInitiatedComms.AddHeader("Authorization", "Basic " + APIKey);

                // The reply is stored straight into RawResponse; on a reported error it is also
                // copied into ErrorMessage.
                thisFullRatesAndAvailabilityResponse.thisError.RawResponse = thisInitiatedComms.SendMessage(thisFullRatesAndAvailabilityResponse.thisError.RawRequest );


                // Only a RaisedError of exactly 0 counts as success in this method.
                if (thisInitiatedComms.RaisedError ==0)
                {
                    thisFullRatesAndAvailabilityResponse.thisError.Success = 1;
                    thisFullRatesAndAvailabilityResponse.thisRatesAndAvailabilityResponse = JsonConvert.DeserializeObject<clsRatesAndAvailabilityResponse>(thisFullRatesAndAvailabilityResponse.thisError.RawResponse);

                }
                else
                {
                    thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                    thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = thisFullRatesAndAvailabilityResponse.thisError.RawResponse;

                }


            }
            catch (WebException ex)
            {
                thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = displayError(ex);
                thisFullRatesAndAvailabilityResponse.thisError.RawResponse = thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage;

                return (thisFullRatesAndAvailabilityResponse);
            }
            catch (Exception ex)
            {

                thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                thisFullRatesAndAvailabilityResponse.thisError.RawResponse = thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage;

                return (thisFullRatesAndAvailabilityResponse);
            }
            return (thisFullRatesAndAvailabilityResponse);
        }

        /// <summary>
        /// Sends prices for one room type and one rate plan over a date or range. One price per
        /// adult count from 1 to MaxTotalAdults is attached to a single date entry that also names
        /// RatePlanCode. The request is then posted like SetAvailabilitys, with the base-rate set
        /// type naming the log stem.
        /// </summary>
        public clsFullRatesAndAvailabilityResponse SetRates(string Url, string APIKey, string HotelCode, string InvTypeCode, string RatePlanCode, string CurrencyCode, decimal TaxPercent, int NumberOfDigitsAfterTheDecimalMark, int StartDayId, int EndDayId, bool IncludeSingleRate, int NumberOfGuestsAtBaseRate, int MaxTotalAdults, decimal SingleRateAmountAfterTax, decimal AmountAfterTax, decimal ExtraAdultsAfterTax)
        {

            clsFullRatesAndAvailabilityResponse thisFullRatesAndAvailabilityResponse = new clsFullRatesAndAvailabilityResponse();

            thisFullRatesAndAvailabilityResponse.thisError = new clsError();
            thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = "";
            thisFullRatesAndAvailabilityResponse.thisError.Success = 1;

            
            clsPmsBase.worksheetSetType thisworksheetSetType = clsPmsBase.worksheetSetType.baseRate;
            clsPmsBase thisclsPmsBase = new clsPmsBase();

            clsDate thisDate = new clsDate();
            String StartDate = ToIsoDate(GetDateFromIndex(StartDayId));
            String EndDate = ToIsoDate(GetDateFromIndex(EndDayId));

            // Unlike the availability entry, this date entry carries no count; prices and the rate
            // are attached to it afterwards.
            if (StartDayId == EndDayId) thisDate = new clsDate(StartDate);
            else thisDate = new clsDate(StartDate, EndDate);

            thisDate.price = new List<clsRAPrice>();

            // Price per adult count. Example with MaxTotalAdults 4, NumberOfGuestsAtBaseRate 2,
            // IncludeSingleRate true, SingleRateAmountAfterTax 80, AmountAfterTax 100 and
            // ExtraAdultsAfterTax 25: one adult 80, two adults 100, three adults 125, four adults
            // 150. With IncludeSingleRate false the single adult pays 100. A MaxTotalAdults of 0
            // or less leaves the price list empty.
            for (int ctr = 1; ctr < MaxTotalAdults + 1; ctr++)
            {
                // The single rate applies only to one adult and only when IncludeSingleRate is
                // set; the & evaluates both operands but gives the same result as && here.
                if (ctr == 1 & IncludeSingleRate)
                {
                    clsRAPrice thisRAPrice = new clsRAPrice(ctr, SingleRateAmountAfterTax);

                    thisDate.price.Add(thisRAPrice);
                }
                else
                {
                    // Adult counts up to NumberOfGuestsAtBaseRate pay the base amount unchanged.
                    if (ctr < NumberOfGuestsAtBaseRate + 1)
                    {
                        clsRAPrice thisRAPrice = new clsRAPrice(ctr, AmountAfterTax);

                        thisDate.price.Add(thisRAPrice);
                    }
                    else
                    {
                        // i is the number of adults above the base count, for example 3 adults
                        // with a base of 2 gives i = 1; with a base of 0 even one adult pays one
                        // extra.
                        int   i = ctr - NumberOfGuestsAtBaseRate;

                        decimal Price = AmountAfterTax + ((decimal)i * ExtraAdultsAfterTax);

                        clsRAPrice thisRAPrice = new clsRAPrice(ctr, Price);

                        thisDate.price.Add(thisRAPrice);

                    }
                }
            }

            // Only one rate plan code is attached, so each call prices a single plan.
            clsRate thisRate = new clsRate(RatePlanCode);

            thisDate.rate = new List<clsRate>();

            thisDate.rate.Add(thisRate);


            clsRARoom thisRARoom = new clsRARoom(InvTypeCode);
            thisRARoom.date = new List<clsDate>();
            thisRARoom.date.Add(thisDate);

            clsRatesAndAvailabilityRequest thisRatesAndAvailabilityRequest = new clsRatesAndAvailabilityRequest(HotelCode);

            thisRatesAndAvailabilityRequest.room = new List<clsRARoom>();

           thisRatesAndAvailabilityRequest.room.Add(thisRARoom);


            string request = JsonConvert.SerializeObject(thisRatesAndAvailabilityRequest);

            thisFullRatesAndAvailabilityResponse.thisError = new clsError();
            thisFullRatesAndAvailabilityResponse.thisError.MessageIdentifier = GetLogProcessStem(HotelCode , thisclsPmsBase.getworksheetSetTypeName((int)thisworksheetSetType)); 
            thisFullRatesAndAvailabilityResponse.thisError.RawRequest = request;


            try
            {
                UTF8Encoding encoding = new UTF8Encoding();
                string ContentType = "application/json";
                string Namespace = "availability";

                string Method = "POST";

                clsInitiatedComms thisInitiatedComms = new clsInitiatedComms(Method, Url, Namespace, ContentType);
                thisInitiatedComms.AddHeader("Authorization", "Basic " + APIKey);

                thisFullRatesAndAvailabilityResponse.thisError.RawResponse = thisInitiatedComms.SendMessage(thisFullRatesAndAvailabilityResponse.thisError.RawRequest);


                if (thisInitiatedComms.RaisedError < 1)
                {
                    thisFullRatesAndAvailabilityResponse.thisError.Success = 1;
                    thisFullRatesAndAvailabilityResponse.thisRatesAndAvailabilityResponse = JsonConvert.DeserializeObject<clsRatesAndAvailabilityResponse>(thisFullRatesAndAvailabilityResponse.thisError.RawResponse);

                }
                else
                {
                    thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                    thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = thisFullRatesAndAvailabilityResponse.thisError.RawResponse;

                }


            }
            catch (WebException ex)
            {
                thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = displayError(ex);
                thisFullRatesAndAvailabilityResponse.thisError.RawResponse = thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage;

                return (thisFullRatesAndAvailabilityResponse);
            }
            catch (Exception ex)
            {

                thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                thisFullRatesAndAvailabilityResponse.thisError.RawResponse = thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage;

                return (thisFullRatesAndAvailabilityResponse);
            }


            return (thisFullRatesAndAvailabilityResponse);
        }



        /// <summary>
        /// Sends one kind of restriction for a room type over a date or range, chosen by SetType.
        /// Only the argument that matches SetType is written; the other restriction arguments are
        /// ignored. Unsupported set types are turned away before any request is built or sent.
        /// </summary>
        public clsFullRatesAndAvailabilityResponse SetRestrictions(string Url, string APIKey, string HotelCode, string InvTypeCode, string RatePlanCode, int StartDayId, int EndDayId,
            clsPmsBase.worksheetSetType SetType,
            bool StopSell, bool ClosedToArrival, bool ClosedToDeparture, int MinStay, int MaxStay
            , decimal ExtraAdultRate, decimal ExtraChildRate)
        {

            clsFullRatesAndAvailabilityResponse thisFullRatesAndAvailabilityResponse = new clsFullRatesAndAvailabilityResponse();

            thisFullRatesAndAvailabilityResponse.thisError = new clsError();
            thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = "";
            thisFullRatesAndAvailabilityResponse.thisError.Success = 1;

            clsPmsBase thisclsPmsBase = new clsPmsBase();
            clsDate thisDate = new clsDate();
            String StartDate = ToIsoDate(GetDateFromIndex(StartDayId));
            String EndDate = ToIsoDate(GetDateFromIndex(EndDayId));

            if (StartDayId == EndDayId) thisDate = new clsDate(StartDate);
            else thisDate = new clsDate(StartDate, EndDate);


            bool abort = false;
            // Each case writes one field of the date entry: stop sell as the string "1" or "0",
            // closed on arrival and on departure as 1 or 0, and stays or extra rates as passed.
            // For example SetType minStay with MinStay 3 sends only minimumstay 3 for those dates.
            switch (SetType)
            {
                case clsPmsBase.worksheetSetType.stopSell:
                    if (StopSell) thisDate.closed = "1";
                    else thisDate.closed = "0";
                    break;
                case clsPmsBase.worksheetSetType.disableCheckIn:
                    if (ClosedToArrival) thisDate.closedonarrival = 1;
                    else thisDate.closedonarrival = 0;
                    break;
                case clsPmsBase.worksheetSetType.disableCheckOut:
                    if (ClosedToDeparture) thisDate.closedondeparture = 1;
                    else thisDate.closedondeparture = 0;
                    break;
                case clsPmsBase.worksheetSetType.minStay:
                    thisDate.minimumstay = MinStay;
                    break;
                case clsPmsBase.worksheetSetType.maxStay:
                    thisDate.maximumstay = MaxStay;
                    break;
                case clsPmsBase.worksheetSetType.extraAdults:
                    thisDate.extraadultrate = ExtraAdultRate;
                    break;
                case clsPmsBase.worksheetSetType.extraChildren:
                    thisDate.extrachildrate = ExtraChildRate;
                    break;
                // Any other set type, such as totalRoomsAvailable or baseRate, which
                // SetAvailabilitys and SetRates use, is refused with Success 0 and a message
                // naming the type and its number.
                default:
                    thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                    thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = "SetType: " + SetType + "(" + (int)SetType + ")\r\n not acceptable for this method";
                    abort = true;
                    break;
            }

            // A refused call returns here, so no MessageIdentifier or RawRequest is recorded for
            // it.
            if (abort) return (thisFullRatesAndAvailabilityResponse);


            clsRARoom thisRARoom = new clsRARoom(InvTypeCode);
            thisRARoom.date = new List<clsDate>();
            thisRARoom.date.Add(thisDate);

            clsRatesAndAvailabilityRequest thisRatesAndAvailabilityRequest = new clsRatesAndAvailabilityRequest(HotelCode);
            thisRatesAndAvailabilityRequest.room = new List<clsRARoom>();
            thisRatesAndAvailabilityRequest.room.Add(thisRARoom);


            string request = JsonConvert.SerializeObject(thisRatesAndAvailabilityRequest);

            thisFullRatesAndAvailabilityResponse.thisError = new clsError();
            // The log stem uses the name of the given SetType, so each restriction kind is logged
            // under its own name.
            thisFullRatesAndAvailabilityResponse.thisError.MessageIdentifier = GetLogProcessStem(HotelCode, thisclsPmsBase.getworksheetSetTypeName((int) SetType));
            thisFullRatesAndAvailabilityResponse.thisError.RawRequest = request;


            try
            {
                UTF8Encoding encoding = new UTF8Encoding();
                string ContentType = "application/json";
                string Namespace = "availability";

                string Method = "POST";

                clsInitiatedComms thisInitiatedComms = new clsInitiatedComms(Method, Url, Namespace, ContentType);
                thisInitiatedComms.AddHeader("Authorization", "Basic " + APIKey);

                thisFullRatesAndAvailabilityResponse.thisError.RawResponse = thisInitiatedComms.SendMessage(thisFullRatesAndAvailabilityResponse.thisError.RawRequest);


                if (thisInitiatedComms.RaisedError < 1)
                {
                    thisFullRatesAndAvailabilityResponse.thisError.Success = 1;
                    thisFullRatesAndAvailabilityResponse.thisRatesAndAvailabilityResponse = JsonConvert.DeserializeObject<clsRatesAndAvailabilityResponse>(thisFullRatesAndAvailabilityResponse.thisError.RawResponse);

                }
                else
                {
                    thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                    thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = thisFullRatesAndAvailabilityResponse.thisError.RawResponse;

                }


            }
            catch (WebException ex)
            {
                thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = displayError(ex);
                thisFullRatesAndAvailabilityResponse.thisError.RawResponse = thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage;

                return (thisFullRatesAndAvailabilityResponse);
            }
            catch (Exception ex)
            {

                thisFullRatesAndAvailabilityResponse.thisError.Success = 0;
                thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                thisFullRatesAndAvailabilityResponse.thisError.RawResponse = thisFullRatesAndAvailabilityResponse.thisError.ErrorMessage;

                return (thisFullRatesAndAvailabilityResponse);
            }


            return (thisFullRatesAndAvailabilityResponse);
        }


        #region OTA 7 2015 B Specification

        /// <summary>
        /// Fetches reservations for one hotel: the request carries only HotelCode, and a successful
        /// reply is parsed into clsGetReservationsResponse and returned.
        /// GetPmsBookingFromHotelReservation maps a single clsReservation into the PMS booking
        /// model.
        /// </summary>
        public clsFullGetReservationsResponse GetReservations(string Url, string APIKey, string HotelCode)
        {

            clsFullGetReservationsResponse thisFullGetReservationsResponse = new clsFullGetReservationsResponse();

            thisFullGetReservationsResponse.thisError = new clsError();
            thisFullGetReservationsResponse.thisError.ErrorMessage = "";
            thisFullGetReservationsResponse.thisError.Success = 1;

            clsPmsBase thisclsPmsBase = new clsPmsBase();
            clsPmsBase.worksheetSetType thisworksheetSetType = clsPmsBase.worksheetSetType.getReservations;

            clsGetReservationsRequest thisGetReservationsRequest = new clsGetReservationsRequest(HotelCode);

            string request = JsonConvert.SerializeObject(thisGetReservationsRequest);

            thisFullGetReservationsResponse.thisError = new clsError();
            thisFullGetReservationsResponse.thisError.MessageIdentifier = GetLogProcessStem(HotelCode, thisclsPmsBase.getworksheetSetTypeName((int)thisworksheetSetType));
            thisFullGetReservationsResponse.thisError.RawRequest = request;


            try
            {
                UTF8Encoding encoding = new UTF8Encoding();
                string ContentType = "application/json";
                // The same namespace label as the availability, rate and restriction senders is
                // passed here.
                string Namespace = "availability";

                string Method = "POST";

                clsInitiatedComms thisInitiatedComms = new clsInitiatedComms(Method, Url, Namespace, ContentType);
                thisInitiatedComms.AddHeader("Authorization", "Basic " + APIKey);

                string response = thisInitiatedComms.SendMessage(thisFullGetReservationsResponse.thisError.RawRequest);


                // Any RaisedError below 1 counts as success; the reply is kept as RawResponse
                // before parsing, so it survives for logging even if parsing fails.
                if (thisInitiatedComms.RaisedError < 1)
                {
                    thisFullGetReservationsResponse.thisError.Success = 1;
                    thisFullGetReservationsResponse.thisError.RawResponse = response;
                    thisFullGetReservationsResponse.thisGetReservationsResponse = JsonConvert.DeserializeObject<clsGetReservationsResponse>(response);

                }
                else
                {
                    thisFullGetReservationsResponse.thisError.Success = 0;
                    thisFullGetReservationsResponse.thisError.ErrorMessage = response;
                    thisFullGetReservationsResponse.thisError.RawResponse = thisFullGetReservationsResponse.thisError.ErrorMessage;

                }


            }
            catch (WebException ex)
            {
                thisFullGetReservationsResponse.thisError.Success = 0;
                thisFullGetReservationsResponse.thisError.ErrorMessage = displayError(ex);
                thisFullGetReservationsResponse.thisError.RawResponse = thisFullGetReservationsResponse.thisError.ErrorMessage;

                return (thisFullGetReservationsResponse);
            }
            catch (Exception ex)
            {

                thisFullGetReservationsResponse.thisError.Success = 0;
                thisFullGetReservationsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                thisFullGetReservationsResponse.thisError.RawResponse = thisFullGetReservationsResponse.thisError.ErrorMessage;

                return (thisFullGetReservationsResponse);
            }

            return (thisFullGetReservationsResponse);
        }


        /// <summary>
        /// Maps one received reservation into a clsPmsBooking. Fields without a source get
        /// placeholders: unknown for yes/unknown/no flags, -1 for counts, empty strings, and
        /// thisCompareDate for dates. Mapped values come from id, status, processed_at and
        /// modified_at here, and from the helper mappers for global info, affiliation, customer,
        /// rooms, services and the notification id. The reservation must not be null, since status
        /// is read before any check.
        /// </summary>
        public clsPmsBooking GetPmsBookingFromHotelReservation(clsReservation thisReservation)
        {


            clsPmsBase.yesUnknownNoType alertExists = clsPmsBase.yesUnknownNoType.no;

            int alertsCount = -1;

            clsPmsBase.yesUnknownNoType allowPreRegisteration = clsPmsBase.yesUnknownNoType.unknown;

            clsPmsBase.yesUnknownNoType attachPreferenceProfile = clsPmsBase.yesUnknownNoType.unknown;

            string authorizer = "";

            // thisCompareDate serves as the unset date across all the mappers;
            // GetPmsCardFromclsCustomer and GetPmsResGlobalInfoFromclsReservation compare against
            // it to tell whether a date was found.
            DateTime checkInTime = this.thisCompareDate;

            DateTime checkOutTime = this.thisCompareDate;

            clsPmsBase.yesUnknownNoType commentsExists = clsPmsBase.yesUnknownNoType.unknown;
            int commentsCount = -1;

            clsPmsBase.pmsReservationStatusType computedReservationStatus = clsPmsBase.pmsReservationStatusType.unknown;

            clsPmsBase thisclsPmsBase = new clsPmsBase();

            // The status text is turned into a PMS status by name; computedReservationStatus is
            // left unknown.
            clsPmsBase.pmsReservationStatusType ReservationStatusFromName = thisclsPmsBase.GetpmsReservationStatusTypeFromName(thisReservation.status);


            string compRoutingAuthorizer = "";
            string compRoutingFlag = "";

            clsPmsBase.yesUnknownNoType doNotMoveRoom = clsPmsBase.yesUnknownNoType.unknown;

            clsPmsECertificate thisECertificate = null;

            clsPmsBase.yesUnknownNoType financialTransactionExists = clsPmsBase.yesUnknownNoType.unknown;

            string group = "";
            DateTime inactiveDate = thisCompareDate;
            // processed_at is parsed with thisCompareDate passed as the fallback value.
            DateTime insertDate = GetDateTimeFromString(thisReservation.processed_at, thisCompareDate);
            string insertUser = "";

            DateTime keyExpirationDate = thisCompareDate;
            string marketSegment = "";


            clsPmsBase.yesUnknownNoType messageExists = clsPmsBase.yesUnknownNoType.unknown;
            int messagesCount = -1;

            clsPmsMoreFields thisMoreFields = null;

            clsPmsBase.yesUnknownNoType noPost = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType onBehalfFlag = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType optIn = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType optInComplete = clsPmsBase.yesUnknownNoType.unknown;

            string originCode = "";

            clsPmsBase.yesUnknownNoType preRegisterFlag = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType printRate = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType queueExists = clsPmsBase.yesUnknownNoType.unknown;

            int queueNumber = -1;

            clsPmsBase.yesUnknownNoType redemReservationFlag = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType remoteCo = clsPmsBase.yesUnknownNoType.unknown;

            clsPmsResGlobalInfo thisResGlobalInfo = null;

            // The global info gathers hotel, stay dates, totals, reservation ids, guest counts,
            // special requests, deposit and profile.
            if (thisReservation != null) thisResGlobalInfo = GetPmsResGlobalInfoFromclsReservation(thisReservation);

            // Every mapped booking carries the add action, whatever its status.
            clsPmsBase.pmsReservationActionType pmsReservationActionTypeIndicator = clsPmsBase.pmsReservationActionType.add;

            string referralYN = "";

            clsPmsBase.yesUnknownNoType returningGuest = clsPmsBase.yesUnknownNoType.unknown;

            clsPmsHistory thisHistory = null;

            clsPmsBase.yesUnknownNoType roomPreferenceExists = clsPmsBase.yesUnknownNoType.unknown;

            int roomPreferencesCount = -1;

            clsPmsBase.yesUnknownNoType shareExists = clsPmsBase.yesUnknownNoType.unknown;

            string sourceCode = "";

            clsPmsBase.yesUnknownNoType specialsExists = clsPmsBase.yesUnknownNoType.unknown;

            int specialsCount = -1;
            double totalCreditCardSurcharges = -1;

            clsPmsBase.yesUnknownNoType tracesExists = clsPmsBase.yesUnknownNoType.unknown;
            int tracesCount = -1;

            clsPmsBase.yesUnknownNoType walkIn = clsPmsBase.yesUnknownNoType.unknown;

            int ResIDValue = 0;

            // An empty or null id leaves ResIDValue at 0; otherwise the id is parsed with 0 passed
            // as the fallback.
            if (thisReservation.id != null && thisReservation.id != "") ResIDValue = GetIntFromString(thisReservation.id ,0);

            int idResVid = 0;
            int idLegNumber = 0;

            DateTime updateDate = thisCompareDate;

            // modified_at is parsed only when present; otherwise the update date stays at
            // thisCompareDate.
            if(thisReservation.modified_at != null && thisReservation.modified_at != "" ) updateDate = GetDateTimeFromString(thisReservation.modified_at, thisCompareDate);

            string updateUser = "";

            clsPmsConfirmation thisConfirmation = null;

            // The argument order must match clsPmsBooking's constructor exactly; many neighbouring
            // arguments share a type, so a swap would still compile and put values in the wrong
            // fields.
            clsPmsBooking thisPmsBooking = new clsPmsBooking( ResIDValue, idResVid, idLegNumber, inactiveDate, insertDate,
            keyExpirationDate, updateDate, insertUser, updateUser
            , alertExists, alertsCount
                , allowPreRegisteration, attachPreferenceProfile, authorizer, checkInTime, checkOutTime, commentsExists
                , commentsCount, compRoutingAuthorizer, compRoutingFlag, computedReservationStatus, ReservationStatusFromName,
                doNotMoveRoom, thisECertificate, financialTransactionExists, group,
                marketSegment, messageExists, messagesCount, thisMoreFields,
                noPost, onBehalfFlag, optIn, optInComplete, originCode, preRegisterFlag, printRate, queueExists,
                queueNumber, redemReservationFlag, referralYN, remoteCo, pmsReservationActionTypeIndicator, thisResGlobalInfo, returningGuest, thisHistory,
                roomPreferenceExists, roomPreferencesCount, shareExists, sourceCode, specialsExists, specialsCount, totalCreditCardSurcharges, tracesExists, tracesCount,
                walkIn, thisConfirmation
                );

            // Add Affiliation
            if (thisReservation.affiliation != null)
            {
                // A non-null affiliation yields exactly one POS entry.
                thisPmsBooking.POS = new List<clsPmsPos>();
                clsPmsPos thisPos = GetPmsPosFromclsAffiliation(thisReservation.affiliation);
                thisPmsBooking.POS.Add(thisPos);
            }


            // Add Guests
            if (thisReservation.customer != null)
            {
                // Only the main customer becomes a guest, so the list holds one entry whenever
                // customer is present.
                thisPmsBooking.ResGuests = new List<clsPmsBookingGuest>();
                clsPmsBookingGuest thisClsPmsBookingGuest2 = GetPmsBookingGuestFromclsCustomer(thisReservation.customer);
                thisPmsBooking.ResGuests.Add(thisClsPmsBookingGuest2);
            }

            // Add Rooms
            if ((thisReservation.rooms != null) && (thisReservation.rooms.Count() > 0))
            {
                // Rooms are mapped in feed order with the reservation's currency code. This must
                // run before the services block below, because mapping each room's first price is
                // what raises AssignedServiceRPHCounter.
                thisPmsBooking.RoomStays = new List<clsPmsBookingRoomNight>();
                for (int ctr = thisReservation.rooms.Count(), ctr2 = 0; ctr2 < ctr; ctr2++)
                {
                    thisPmsBooking.RoomStays.Add(GetPmsBookingRoomNightFromclsRoom(
                        thisReservation.rooms[ctr2], thisReservation.currencycode));
                }
            }

            // Services are built only when some service reference has been numbered. The counter
            // is an instance field, so once any booking on this instance had add-ons or extra
            // components, later bookings pass this test as well.
            if (AssignedServiceRPHCounter > 0)
            {
                if ((thisReservation.rooms != null) && (thisReservation.rooms.Count() > 0))
                {
                    thisPmsBooking.Services = new List<clsPmsServiceType>();

                    for (int ctr = thisReservation.rooms.Count(), ctr2 = 0; ctr2 < ctr; ctr2++)
                    {
                        // Per room, add-ons come first and extra components second, the same order
                        // GetPmsBookingRoomRateFromclsPrice uses for its references, so while both
                        // counters start level the nth reference number equals the nth service
                        // number.
                        if (thisReservation.rooms[ctr2] != null)
                        {
                            // Deal with addons as services
                            if (thisReservation.rooms[ctr2].addons != null && thisReservation.rooms[ctr2].addons.Count > 0)
                            {
                                for (int ctr3 = thisReservation.rooms[ctr2].addons.Count, ctr4 = 0; ctr4 < ctr3; ctr4++)
                                {
                                    clsPmsServiceType thisClsPmsServiceType = GetPmsServiceTypeFromclsAddon(
                                        thisReservation.rooms[ctr2].addons[ctr4], thisReservation.currencycode);

                                    thisPmsBooking.Services.Add(thisClsPmsServiceType);
                                }
                            }

                            // Deal with extracomponents as services
                            if (thisReservation.rooms[ctr2].extracomponents != null && thisReservation.rooms[ctr2].extracomponents.Count > 0)
                            {
                                for (int ctr3 = thisReservation.rooms[ctr2].extracomponents.Count, ctr4 = 0; ctr4 < ctr3; ctr4++)
                                {
                                    clsPmsServiceType thisClsPmsServiceType = GetPmsServiceTypeFromclsExtracomponent(
                                        thisReservation.rooms[ctr2].extracomponents[ctr4], thisReservation.currencycode);

                                    thisPmsBooking.Services.Add(thisClsPmsServiceType);
                                }
                            }
                        }
                    }
                }
            }


            // Primary Unique ID
            if ((thisReservation.reservation_notif_id != null) && (thisReservation.reservation_notif_id != ""))
            {
                // The notification id becomes the booking's only unique id, typed as external and
                // named after the field it came from.
                thisPmsBooking.UniqueIdList = new List<clsPmsUniqueId>();

                clsPmsBase.pmsUniqueIDType pmsUniqueIDType = clsPmsBase.pmsUniqueIDType.external;
                string IdStringValue = thisReservation.reservation_notif_id;
                string IdString = "reservation_notif_id";


                clsPmsUniqueId thisPmsUniqueId = new clsPmsUniqueId(IdString
                , pmsUniqueIDType
                , IdStringValue);

                thisPmsBooking.UniqueIdList.Add(thisPmsUniqueId);
            }

            return (thisPmsBooking);
        }

        /// <summary>
        /// Wraps a bare string as a unique id with no name and an unknown type.
        /// </summary>
        public clsPmsUniqueId GetPmsUniqueIdFromString(string thisString)
        {


            string IdString = "";

            clsPmsBase.pmsUniqueIDType pmsUniqueIDType = clsPmsBase.pmsUniqueIDType.unknown;

            string IdStringValue = thisString;


            clsPmsUniqueId thisPmsUniqueId = new clsPmsUniqueId( IdString
            , pmsUniqueIDType
                , IdStringValue );

            return (thisPmsUniqueId);
        }


        /// <summary>
        /// Builds the company name from the affiliation's numeric OTA_Code and its source. The raw
        /// code text becomes the code context, while its parsed number is looked up twice in
        /// clsPmsBase, once for a channel code and once for a short name; for example OTA_Code "19"
        /// gives context "19" plus whatever code and name clsPmsBase maps 19 to. The source becomes
        /// the company-name type.
        /// </summary>
        public clsPmsCompanyName GetPmsCompanyNameFromclsAffiliation(clsAffiliation thisclsAffiliation)
        {

            clsPmsBase thisclsPmsBase = new clsPmsBase();

            string Code = "";
            string CompanyShortName = "";
            string CodeContext = "";

            if ((thisclsAffiliation.OTA_Code != null) && (thisclsAffiliation.OTA_Code != ""))
            {
                CodeContext = thisclsAffiliation.OTA_Code;
                // The one-argument GetIntFromString parses the code; the same number feeds both
                // channel lookups.
                int OTA_Code = GetIntFromString(CodeContext);

                Code = thisclsPmsBase.getpmsChannelTypeCode(OTA_Code);
                CompanyShortName =  thisclsPmsBase.getpmsChannelTypeName(OTA_Code);
            }

     



            string CompanyName_CodeDetail = "";
            string CompanyName_ProfileType = "";
            string CompanyName_SubCode = "";
            string CompanyName_Type = "";

            if (thisclsAffiliation.source != null && thisclsAffiliation.source != "") CompanyName_Type = thisclsAffiliation.source;



            clsPmsCompanyName thisPmsCompanyName = new clsPmsCompanyName(

                Code
                , CodeContext
                , CompanyShortName
                , CompanyName_CodeDetail
                , CompanyName_ProfileType
                , CompanyName_SubCode
               , CompanyName_Type
            );


            return (thisPmsCompanyName);
        }

        /// <summary>
        /// The company-name part is built only when companyname is non-empty, though its content
        /// comes from OTA_Code and source rather than from companyname. The channel is always
        /// marked primary, with an empty travel sector.
        /// </summary>
        public clsPmsBookingChannel GetPmsBookingChannelFromclsAffiliation(clsAffiliation thisclsAffiliation)
        {

            clsPmsCompanyName thisPmsCompanyName = null;

            if ((thisclsAffiliation.companyname != null ) && (thisclsAffiliation.companyname != "")) thisPmsCompanyName = this.GetPmsCompanyNameFromclsAffiliation(thisclsAffiliation);

            clsPmsBase.yesUnknownNoType BookingChannelPrimaryIndicator = clsPmsBase.yesUnknownNoType.yes;

            string BookingChannelTravelSector = "";

            clsPmsBookingChannel thisPmsBookingChannel = new clsPmsBookingChannel(thisPmsCompanyName
               , BookingChannelPrimaryIndicator, BookingChannelTravelSector
            );

            return (thisPmsBookingChannel);
        }


        /// <summary>
        /// Every POS field except the booking channel is left empty or null; a null affiliation
        /// yields a POS with no channel.
        /// </summary>
        public clsPmsPos GetPmsPosFromclsAffiliation(clsAffiliation thisclsAffiliation)
        {

            string PosAirlineCheckInTime = "";
            string PosAirlineFlightDate = "";
            string PosAirlineFlightNumber = "";
            string PosCountSummaryAirlineCode = "";

            clsPmsBookingChannel thisClsPmsBookingChannel = null ;

            if (thisclsAffiliation != null) thisClsPmsBookingChannel = GetPmsBookingChannelFromclsAffiliation(thisclsAffiliation);

            string PosCrewType = "";
            string PosFeeInIndicator = "";
            string PosFeeOutIndicator = "";
            string PosLocationName = "";

            clsPmsPosPosition thisPmsPosPosition = null;

            string PosPromotionalCouponCode = "";

            clsPmsPosRequestorId thisPmsPosRequestorId = null;

            string PosSourceDate = "";

            clsPmsPos thisPmsPos = new clsPmsPos( 
         PosAirlineCheckInTime
         , PosAirlineFlightDate
         , PosAirlineFlightNumber
         , PosCountSummaryAirlineCode
         , thisClsPmsBookingChannel
         , PosCrewType
         , PosFeeInIndicator
         , PosFeeOutIndicator
         , PosLocationName
         , thisPmsPosPosition
         , PosPromotionalCouponCode
         , thisPmsPosRequestorId
         , PosSourceDate
            );

            return (thisPmsPos);

        }

        /// <summary>
        /// Only the room id is mapped, into both the room-rate-type and room-type RPH values; every
        /// other field is a placeholder.
        /// </summary>
        public clsPmsBookingRoomNightRoomType GetPmsBookingRoomNightRoomTypeFromclsRoom(clsRoom thisclsRoom)
        {

            DateTime RoomRateTypeEffectiveData = thisCompareDate;
            DateTime RoomRateTypeExpirationData = thisCompareDate;

            clsPmsBase.yesUnknownNoType Accessible = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType ConnectingRoom = clsPmsBase.yesUnknownNoType.unknown;

            int MaximumOccupancy = -1;
            int NumMaximumAdults = -1;


            string NumCribs = "";
            string NumCribsType = "";
            string NumCribsAge = "";
            string ClassificationCode = "";
            string GroupCode = "";

            string RoomRateTypeRphValue = "";
            string RoomTypeRphValue = "";

            if ((thisclsRoom.id != null) && (thisclsRoom.id != ""))
            {
                RoomRateTypeRphValue = thisclsRoom.id;
                RoomTypeRphValue = thisclsRoom.id;
            }

            string ClassificationCodeTextContext = "";
            string GroupCodeTextContext = "";
            string LocationDescriptionText = "";
            string RoomRateTypeRate = "";
            string RoomRateTypeRateCurrencyCode = "";

            clsPmsBase.yesUnknownNoType RoomRateTypeUnitsType = clsPmsBase.yesUnknownNoType.unknown;
            string RoomRateTypeUnitsTypeCountType = "";


            clsPmsBookingRoomNightRoomType thisPmsBookingRoomNightRoomType = new clsPmsBookingRoomNightRoomType(
            RoomRateTypeEffectiveData,
            RoomRateTypeExpirationData,
            Accessible ,
            ConnectingRoom,
            MaximumOccupancy,
            NumMaximumAdults,
            NumCribs ,
            NumCribsType ,
            NumCribsAge ,
            ClassificationCode,
            GroupCode,
            RoomRateTypeRphValue ,
            ClassificationCodeTextContext,
            GroupCodeTextContext ,
            LocationDescriptionText ,
            RoomRateTypeRate ,
            RoomRateTypeRateCurrencyCode ,
            RoomTypeRphValue ,
            RoomRateTypeUnitsType ,
            RoomRateTypeUnitsTypeCountType
            );

            return (thisPmsBookingRoomNightRoomType);
        }

        /// <summary>
        /// mealplan becomes the amenity code and mealplan_id the meal plan value; MealPlanSpecified
        /// turns yes only when mealplan_id is present, otherwise it stays no.
        /// </summary>
        public clsPmsAmenity GetPmsAmenityFromclsPrice(clsPrice thisclsPrice)
        {



            clsPmsBase.pmsAmenityType AmenityType = clsPmsBase.pmsAmenityType.unknown;

            clsPmsBase.pmsAmenityAvailabilityType AmenityAvailability = clsPmsBase.pmsAmenityAvailabilityType.unknown;

            string AmenityCode = "";
            if ((thisclsPrice.mealplan != null) && (thisclsPrice.mealplan != "")) AmenityCode = thisclsPrice.mealplan;

            string AmenityCodeDetail = "";
            string AmenityLimitedTime = "";



            clsPmsBase.yesUnknownNoType MealPlanSpecified = clsPmsBase.yesUnknownNoType.no;
            string MealPlanValue = "";

            if ((thisclsPrice.mealplan_id != null) && (thisclsPrice.mealplan_id != ""))
            {
                 MealPlanSpecified = clsPmsBase.yesUnknownNoType.yes;
                 MealPlanValue = thisclsPrice.mealplan_id;
            }




            clsPmsAmenity thisPmsAmenity = new clsPmsAmenity(AmenityType, AmenityAvailability,
             AmenityCode, AmenityCodeDetail, AmenityLimitedTime,
             MealPlanSpecified, MealPlanValue
           );

            return (thisPmsAmenity);
        }


        /// <summary>
        /// Builds one rate plan per daily price: the price date fills both Date and EndDate, so
        /// each plan covers a single day, and rate_id becomes RateUploadMasterID. Commission,
        /// discount and GDS flags stay null, and the four trailing empty strings fill the
        /// constructor's last parameters.
        /// </summary>
        public clsPmsBookingRatePlan GetPmsBookingRatePlanFromclsPrice(clsPrice thisclsPrice)
        {

            clsPmsCommission thisPmsCommission = null;


            clsPmsDiscount thisPmsDiscount = null;
            clsPmsGdsFlags thisGdsFlags = null;

            clsPmsBase.yesUnknownNoType NotForReRateIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType MealsIncludedIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType PaymentPolicyIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType CorporateIdIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType GdsFlagsIndicator = clsPmsBase.yesUnknownNoType.unknown;

            clsPmsBase.yesUnknownNoType RateRestrictedIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType PromoCodeIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType PromoDescriptionIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType PromoOfferIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType ArrivesOnIndicator = clsPmsBase.yesUnknownNoType.unknown;

            double Blackout = 0;
            int ClosedDate = 0;

            DateTime Date = thisCompareDate;
            DateTime EndDate = thisCompareDate;

            if ((thisclsPrice.date != null) && (thisclsPrice.date != ""))
            {
                Date = GetDateTimeFromString(thisclsPrice.date, thisCompareDate);
                EndDate = Date;
            }


            DateTime DayId = this.thisCompareDate;
            double DiscPct = 0;
            double MarkupPct = 0;
            DateTime MarkupPctEffectiveDate = thisCompareDate;
            string RateType = "";
            string RateCategory = "";
            string RatePlanCode = "";
            string RatePlanName = "";

            string RateUploadMasterID = "";

            if ((thisclsPrice.rate_id != null) && (thisclsPrice.rate_id != ""))
                RateUploadMasterID = thisclsPrice.rate_id;

            string ExternalParentRatePrm = "";
            string ExternalParentProductPrm = "";
            string ExternalRateCodePrm = "";
            string ExternalParentOfferCodePrm = "";
            string RatePlanButtonBarId = "";

            clsPmsBookingRatePlan thisPmsBookingRatePlan = new clsPmsBookingRatePlan(
            thisPmsCommission,
            thisPmsDiscount,
            thisGdsFlags,
            NotForReRateIndicator,
            MealsIncludedIndicator,
            PaymentPolicyIndicator,
            CorporateIdIndicator,
            GdsFlagsIndicator,
            RateRestrictedIndicator,
            PromoCodeIndicator,
            PromoDescriptionIndicator,
            PromoOfferIndicator,
            ArrivesOnIndicator,
            Blackout,
            ClosedDate,
            Date,
            EndDate,
            DayId,
            DiscPct,
            MarkupPct,
            MarkupPctEffectiveDate,
            RateType,
            RateCategory,
            RatePlanCode,
            RatePlanName,
            RateUploadMasterID,
            ExternalParentRatePrm,
            ExternalParentProductPrm,
            ExternalRateCodePrm,
            ExternalParentOfferCodePrm,
            RatePlanButtonBarId,
            "",
            "",
            "",
            ""
                );

            // A meal plan entry is added only when mealplan_id is set, so a price with mealplan
            // but no mealplan_id carries no meal plan here.
            if ((thisclsPrice.mealplan_id != null) && (thisclsPrice.mealplan_id != ""))
            {
                thisPmsBookingRatePlan.MealPlanCodes = new List<clsPmsAmenity>();

                clsPmsAmenity thisPmsAmenity = GetPmsAmenityFromclsPrice(thisclsPrice);

                thisPmsBookingRatePlan.MealPlanCodes.Add(thisPmsAmenity);
            }

            return (thisPmsBookingRatePlan);
        }


        /// <summary>
        /// Each call takes the next service reference number, starting at 1 on a new instance; the
        /// add-on itself is not read. GetPmsServiceRphFromclsExtracomponent shares the same
        /// counter, so add-ons and extra components draw from one sequence.
        /// </summary>
        public clsPmsServiceRph GetPmsServiceRphFromclsAddon(clsAddon thisclsAddon)
        {
            this.AssignedServiceRPHCounter++;
            int ReferenceNum = this.AssignedServiceRPHCounter;

            clsPmsServiceRph thisPmsServiceRph = new clsPmsServiceRph(
                            ReferenceNum
                  );

            return (thisPmsServiceRph);
        }

        /// <summary>
        /// Same as the add-on version: raises AssignedServiceRPHCounter and wraps the new value,
        /// without reading the extra component.
        /// </summary>
        public clsPmsServiceRph GetPmsServiceRphFromclsExtracomponent(clsExtracomponent thisclsExtracomponent)
        {
            this.AssignedServiceRPHCounter++;
            int ReferenceNum = this.AssignedServiceRPHCounter;

            clsPmsServiceRph thisPmsServiceRph = new clsPmsServiceRph(
                            ReferenceNum
                  );

            return (thisPmsServiceRph);
        }

        /// <summary>
        /// The room's totaltax goes into the ExemptAmount slot with the room's currency; percent,
        /// code and unit stay empty. GetPmsTotalFromclsRoom only calls this when that tax is above
        /// 0.
        /// </summary>
        public clsPmsTax GetPmsTaxFromclsRoom(clsRoom thisclsRoom, string currencyCode)
        {
            string ChargeUnitOfMeasureCode = "";
            double ExemptAmount = 0;
            if (thisclsRoom.totaltax != null && thisclsRoom.totaltax != "") ExemptAmount = GetDoubleFromString(thisclsRoom.totaltax, 0);

            double Percent = 0;
            string TaxCode = "";



            clsPmsTax thisPmsTax = new clsPmsTax(
            ChargeUnitOfMeasureCode
    , ExemptAmount
    , currencyCode
    , Percent
    , TaxCode

                );

            return (thisPmsTax);
        }

        /// <summary>
        /// Maps one reservation-level tax: amount into the ExemptAmount slot, parsed with 0 as
        /// fallback, and name into TaxCode; no currency is set.
        /// </summary>
        public clsPmsTax GetPmsTaxFromclsTax(clsTax thisclsTax)
        {
            string ChargeUnitOfMeasureCode = "";
            double ExemptAmount = 0;
            if (thisclsTax.amount != null && thisclsTax.amount != "") ExemptAmount = GetDoubleFromString(thisclsTax.amount, 0);
            string ExemptAmountCurrencyCode = "";
            double Percent = 0;
            string TaxCode = "";


            if (thisclsTax.name != null && thisclsTax.name != "") TaxCode = thisclsTax.name;

            clsPmsTax thisPmsTax = new clsPmsTax(
                ChargeUnitOfMeasureCode
        , ExemptAmount
        , ExemptAmountCurrencyCode
        , Percent
        , TaxCode

                );

            return (thisPmsTax);
        }

        /// <summary>
        /// Builds the room-rate entry for one daily price. The price date is both effective and
        /// expiry date, rate_id (even when empty) becomes the rate change value, and the room id
        /// goes into RoomId and the destination system code. TotalValue is 0 and Count is 1 on
        /// every entry.
        /// </summary>
        public clsPmsBookingRoomRate GetPmsBookingRoomRateFromclsPrice(clsPrice thisclsPrice, clsRoom thisclsRoom, int Index)
        {

            DateTime EffectiveDate = thisCompareDate;
            DateTime ExpirationDate = thisCompareDate;

            if ((thisclsPrice.date != null) && (thisclsPrice.date != ""))
            {
                EffectiveDate = GetDateTimeFromString(thisclsPrice.date, thisCompareDate);
                ExpirationDate = EffectiveDate;

            }

            clsPmsBase.yesUnknownNoType RateOverrideIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType PromotionControlledIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType PaymentPolicyIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType RateRestrictedIndicator = clsPmsBase.yesUnknownNoType.unknown;
            string PromoCode = "";

            string RateChangeIndicatorValue = "";

            if ((thisclsPrice.rate_id != null)) RateChangeIndicatorValue = thisclsPrice.rate_id;

            string RoomId = "";
            string DestinationSystemCodeValue = "";

            if ((thisclsRoom.id != null))
            {
                RoomId = thisclsRoom.id;
                DestinationSystemCodeValue = thisclsRoom.id;
            }

            double TotalValue = 0;
            string TotalCurrencyCode = "";

            double TotalPoints = 0;

            string RoomTypeCode = "";

            int Count = 1;
            string PromoDescription = "";

            clsPmsGdsTotalPricing thisGdsTotalPricing = null;


            clsPmsBookingRoomRate thisPmsBookingRoomRate = new clsPmsBookingRoomRate(
             EffectiveDate
    , ExpirationDate
    , RateOverrideIndicator
    , PromotionControlledIndicator
    , PaymentPolicyIndicator
    , RateRestrictedIndicator
    , PromoCode
    , RateChangeIndicatorValue
    , RoomId
    , TotalValue
    , TotalCurrencyCode
    , TotalPoints
    , RoomTypeCode
    , Count
    , DestinationSystemCodeValue
    , PromoDescription
    , thisGdsTotalPricing
 
                );

            // Service references go only on the rate at Index 0, the first price in the room's
            // list as received, so each add-on and extra component is referenced once per room.
            // Non-null but empty lists still create an empty ServiceRPHs list.
            if ((Index == 0) && ((thisclsRoom.addons != null) || (thisclsRoom.extracomponents != null)))
            {
                thisPmsBookingRoomRate.ServiceRPHs = new List<clsPmsServiceRph>();

                if (thisclsRoom.addons != null)
                {
                    for (int ctr = thisclsRoom.addons.Count(), ctr2 = 0; ctr2 < ctr; ctr2++)
                    {
                        clsPmsServiceRph thisPmsServiceRph = GetPmsServiceRphFromclsAddon(thisclsRoom.addons[ctr2]);
                        thisPmsBookingRoomRate.ServiceRPHs.Add(thisPmsServiceRph);
                    }
                }

                if (thisclsRoom.extracomponents != null)
                {
                    for (int ctr = thisclsRoom.extracomponents.Count(), ctr2 = 0; ctr2 < ctr; ctr2++)
                    {
                        clsPmsServiceRph thisPmsServiceRph = GetPmsServiceRphFromclsExtracomponent(thisclsRoom.extracomponents[ctr2]);
                        thisPmsBookingRoomRate.ServiceRPHs.Add(thisPmsServiceRph);
                    }
                }
            }

            return (thisPmsBookingRoomRate);
        }


        /// <summary>
        /// Maps deposit and currency; Amount and Percent stay 0, so the deposit figure is carried
        /// only in DepositAmount.
        /// </summary>
        public clsPmsAmountPercent GetPmsAmountPercentFromclsReservation(clsReservation thisAmountPercent)
        {
            double Amount = 0;

            string CurrencyCode = "";

            if (thisAmountPercent.currencycode != null && thisAmountPercent.currencycode != "") CurrencyCode = thisAmountPercent.currencycode;

            double DepositAmount = 0;

            if (thisAmountPercent.deposit != null && thisAmountPercent.deposit != "") DepositAmount = GetDoubleFromString(thisAmountPercent.deposit, 0);

            int Percent = 0;

            clsPmsAmountPercent thisPmsAmountPercent = new clsPmsAmountPercent(
             Amount
    , CurrencyCode
    , DepositAmount
    , Percent
                );

            return (thisPmsAmountPercent);
        }

        /// <summary>
        /// The amount part exists only when deposit is set; the deadline stays null and the deposit
        /// id empty.
        /// </summary>
        public clsPmsDepositPayment GetPmsDepositPaymentFromclsReservation(clsReservation thisPayment)
        {

            clsPmsAmountPercent thisPmsAmountPercent = null;

            if (thisPayment.deposit != null && thisPayment.deposit != "") thisPmsAmountPercent = GetPmsAmountPercentFromclsReservation(thisPayment);

            clsPmsDeadline thisPayment_Deadline = null;

            string DepositID = "";


            clsPmsDepositPayment thisPmsDepositPayment = new clsPmsDepositPayment(
            thisPmsAmountPercent
    , thisPayment_Deadline
    , DepositID

                );


            return (thisPmsDepositPayment);
        }

        /// <summary>
        /// The customer's remarks become the comment text; every other comment field is a
        /// placeholder.
        /// </summary>
        public clsPmsComment GetPmsCommentFromclsCustomer(clsCustomer thisComment)
        {

            long AssociatedCommentID = -1;
            string CommentName = "";
            DateTime CreateDate = thisCompareDate;
            DateTime CreateDateTime = thisCompareDate;
            DateTime ModifyDate = thisCompareDate;
            string CreatorID = "";
            string GPhone = "";
            string ListItem = "";
            string ModifierID = "";

            string TextValue = "";

            if (thisComment.remarks != null && thisComment.remarks != "") TextValue = thisComment.remarks;

            string TextType = "";
            clsPmsBase.yesUnknownNoType TextFormattedIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType DestinationEmailPresentationIndicator = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType DisplayDestinationSystemNotesIndicator = clsPmsBase.yesUnknownNoType.unknown;
            string CreatorAppIdentifier = "";



            clsPmsComment thisProcessedComment = new clsPmsComment(AssociatedCommentID,
                 CommentName,
                 CreateDate,
                 CreateDateTime,
                 ModifyDate,
                 CreatorID,
                 GPhone,
                 ListItem,
                 ModifierID,
                 TextValue,
                 TextType,
                 TextFormattedIndicator,
                 DestinationEmailPresentationIndicator,
                 DisplayDestinationSystemNotesIndicator,
                 CreatorAppIdentifier
                );

            return (thisProcessedComment);
        }

        /// <summary>
        /// Returns a request even when specialrequest is empty, with an empty value;
        /// GetPmsBookingRoomNightFromclsRoom skips empty ones, while
        /// GetPmsResGlobalInfoFromclsReservation does not.
        /// </summary>
        public clsPmsSpecialRequest GetPmsSpecialRequestFromclsRoom(clsRoom thisSpecialRequest)
        {

            double SR_disp_order = -1;
            string SR_priority = "";
            string SR_priority_text = "";

            string SR_value = "";

            if ((thisSpecialRequest.specialrequest != null) && (thisSpecialRequest.specialrequest != "")) SR_value = thisSpecialRequest.specialrequest;


            clsPmsSpecialRequest thisclsPmsSpecialRequest = new clsPmsSpecialRequest(
         SR_disp_order
         , SR_priority
         , SR_priority_text
         , SR_value
                );

            return (thisclsPmsSpecialRequest);
        }

        /// <summary>
        /// Getting the Information
        /// </summary>

        #region DAT_BookingSegments2
        public clsPmsBookingRoomNight GetPmsBookingRoomNightFromclsRoom(clsRoom thisDiscount, string currencyCode)
        {


            // Maps one room into a stay segment: arrival and departure dates, a total from the
            // room's price fields, one rate plan and one room rate per daily price, the room type,
            // a special request, and adult and child counts. The currency code comes from the
            // reservation because the room is not given one here.
            clsPmsHotelContact thisPmsHotelContact = null;

            clsPmsExtendedHotelInfo thisPmsExtendedHotelInfo = null;

            clsPmsBase.yesUnknownNoType AddOnAtTimeOfBookingIndicator = clsPmsBase.yesUnknownNoType.unknown;

            clsPmsDailyChargeList thisRoomRevenue = null;

            double AmountPerPeriodValue = 0;
            double AmountPerPeriodAmount = 0;
            clsPmsTotal CorporateRate = null;

            // The total is built only when totalprice is present, and its after-tax amount, when
            // non-zero, also becomes the per-period amount.
            if (thisDiscount.totalprice != null && thisDiscount.totalprice != "")
            {
                CorporateRate = GetPmsTotalFromclsRoom(thisDiscount, currencyCode);
                if (CorporateRate.AmountAfterTax != 0) AmountPerPeriodAmount = CorporateRate.AmountAfterTax;
            }


            clsPmsCancelTerm thisPmsCancelTerm = null;

            clsPmsGdsTotalPricing thisPmsGdsTotalPricing = null;

            clsPmsMemberAwardInfo thisPmsMemberAwardInfo = null;



            clsPmsPayment thisPmsPayment = null;

            DateTime Arrival = thisCompareDate;
            string ArrivalTime1 = "";
            DateTime Departure = thisCompareDate;

            // Only null is checked here, so an empty date string still reaches the parser, with
            // thisCompareDate passed as the fallback.
            if (thisDiscount.arrival_date != null) Arrival = GetDateTimeFromString(thisDiscount.arrival_date, thisCompareDate);
            if (thisDiscount.departure_date != null) Departure = GetDateTimeFromString(thisDiscount.departure_date, thisCompareDate);
            ArrivalTime1 = "";

            clsPmsGuarantee thisPmsGuarantee = null;


            clsPmsHotelReference thisPmsHotelReference = null;

            string BlockcodeReference = "";
            string HotelCodeId = "";
            string HurdleIndicatorReference = "";

            // The reservation currency fills both currency slots, beside the per-period value and
            // the per-period amount.
            clsPmsBookingRoomNight thisClsPmsBookingRoomNight2 = new clsPmsBookingRoomNight(
                    Arrival
            , Departure
            , thisRoomRevenue
            , thisPmsGuarantee
            , thisPmsHotelContact
            , thisPmsExtendedHotelInfo
            , thisPmsHotelReference
            , thisPmsCancelTerm
            , thisPmsMemberAwardInfo
            , thisPmsPayment
            , thisPmsGdsTotalPricing
            , CorporateRate
            , AddOnAtTimeOfBookingIndicator
            , clsPmsBase.yesUnknownNoType.unknown //RoomRevenueIndicator
            , AmountPerPeriodValue
            , currencyCode
            , AmountPerPeriodAmount
            , currencyCode
            , BlockcodeReference
            , HotelCodeId
            , HurdleIndicatorReference
            );

            // Add Rates - prices

            if ((thisDiscount.price != null) && (thisDiscount.price.Count() > 0))
            {
                // Rate plans keep the order of the room's prices.
                thisClsPmsBookingRoomNight2.RatePlans = new List<clsPmsBookingRatePlan>();

                for (int ctr = thisDiscount.price.Count(), ctr2 = 0; ctr2 < ctr; ctr2++)
                {
                    clsPmsBookingRatePlan thisPmsBookingRatePlan = GetPmsBookingRatePlanFromclsPrice(thisDiscount.price[ctr2]);

                    thisClsPmsBookingRoomNight2.RatePlans.Add(thisPmsBookingRatePlan);
                }

            }




            if ((thisDiscount.price != null) && (thisDiscount.price.Count() > 0))
            {
                thisClsPmsBookingRoomNight2.RoomRates = new List<clsPmsBookingRoomRate>();

                for (int ctr = thisDiscount.price.Count(), ctr2 = 0; ctr2 < ctr; ctr2++)
                {


                    DateTime EffectiveDate = thisCompareDate;
                    // ctr2 is the price's position in the list as received;
                    // GetPmsBookingRoomRateFromclsPrice uses position 0 to attach the service
                    // references, so this call must see the unsorted order.
                    clsPmsBookingRoomRate thisPmsBookingRoomRate = GetPmsBookingRoomRateFromclsPrice(thisDiscount.price[ctr2], thisDiscount, ctr2);

                    thisClsPmsBookingRoomNight2.RoomRates.Add(thisPmsBookingRoomRate);
                }

                // Sorting happens only after every rate exists. Keys run effective date, expiry
                // date, value, currency, points; value and points are 0 on every rate and currency
                // is empty, so in practice the dates decide the order.
                thisClsPmsBookingRoomNight2.RoomRates = thisClsPmsBookingRoomNight2.RoomRates.OrderBy(x => x.EffectiveDate).ThenBy(x => x.ExpirationDate).ThenBy(x => x.TotalValue).ThenBy(x => x.TotalCurrencyCode).ThenBy(x => x.TotalPoints).ToList();

            }


            // Add rooms
            if ((thisDiscount.id != null) && (thisDiscount.id != ""))
            {
                // A room type entry is added only when the room has an id.
                thisClsPmsBookingRoomNight2.RoomTypes = new List<clsPmsBookingRoomNightRoomType>();

                clsPmsBookingRoomNightRoomType thisPmsBookingRoomNightRoomType = GetPmsBookingRoomNightRoomTypeFromclsRoom(
                    thisDiscount);

                thisClsPmsBookingRoomNight2.RoomTypes.Add(thisPmsBookingRoomNightRoomType);
            }
            // Add Special Requests
            if ((thisDiscount.specialrequest != null) && (thisDiscount.specialrequest != ""))
            {
                thisClsPmsBookingRoomNight2.SpecialRequests = new List<clsPmsSpecialRequest>();

                clsPmsSpecialRequest thisclsPmsSpecialRequest = GetPmsSpecialRequestFromclsRoom(
                    thisDiscount);

                thisClsPmsBookingRoomNight2.SpecialRequests.Add(thisclsPmsSpecialRequest);
            }

            // Both counts use the one-argument GetIntFromString, and a missing value counts as 0.
            int AdultsCount = 0;

            if ((thisDiscount.numberofadults != null) && (thisDiscount.numberofadults != ""))
                AdultsCount = GetIntFromString(thisDiscount.numberofadults);

            int ChildrenCount = 0;

            if ((thisDiscount.numberofchildren != null) && (thisDiscount.numberofchildren != ""))
                ChildrenCount = GetIntFromString(thisDiscount.numberofchildren);

            // Two guest counts are always added, adults first then children, both with Index 0,
            // even when a count is 0.
            thisClsPmsBookingRoomNight2.GuestCounts = new List<clsPmsGuestCount>();

            int Index = 0;

            clsPmsBase.pmsAgeQualifyingCodeType GuestCount_AgeQualifyingCode = clsPmsBase.pmsAgeQualifyingCodeType.adult;
            string GuestCount_AgeQualifyingCodeMdx = "";
            int GuestCount_Count = AdultsCount;
            string GuestCount_CurrentAge = "";

            clsPmsGuestCount thisPmsGuestCount = new clsPmsGuestCount(Index, GuestCount_AgeQualifyingCode, GuestCount_AgeQualifyingCodeMdx,
            GuestCount_Count, GuestCount_CurrentAge);

            thisClsPmsBookingRoomNight2.GuestCounts.Add(thisPmsGuestCount);

            Index = 0;

            GuestCount_AgeQualifyingCode = clsPmsBase.pmsAgeQualifyingCodeType.child;
            GuestCount_AgeQualifyingCodeMdx = "";
            GuestCount_Count = ChildrenCount;
            GuestCount_CurrentAge = "";

            thisPmsGuestCount = new clsPmsGuestCount(Index, GuestCount_AgeQualifyingCode, GuestCount_AgeQualifyingCodeMdx,
            GuestCount_Count, GuestCount_CurrentAge);

            thisClsPmsBookingRoomNight2.GuestCounts.Add(thisPmsGuestCount);




            return (thisClsPmsBookingRoomNight2);


        }

        #endregion



        #region DAT_HotelCommunications
        /// <summary>
        /// Maps the customer's telephone into one primary phone. Tech type pager and location
        /// mobile are fixed values, and the tech type name is looked up from that enum value.
        /// </summary>
        public clsPmsPhone GetPmsPhoneFromclsCustomer(clsCustomer thisPhone)
        {

            clsPmsBase thisclsPmsBase = new clsPmsBase();

            long AssociatedCommunicationsProfileId = -1;
            string AssociatedCommunicationsProfileName = "";
            clsPmsBase.yesUnknownNoType IsPrimary = clsPmsBase.yesUnknownNoType.yes;
            int MinutesValid = 0;
            DateTime RowStartDate = thisCompareDate;
            DateTime RowEndDate = thisCompareDate;
            DateTime CreateDateTime = thisCompareDate;
            string Type = "";
            string TypeName = "";

            clsPmsBase.ota_PhoneTechType phoneTechType = clsPmsBase.ota_PhoneTechType.pager;

            string TechTypeName = thisclsPmsBase.getota_PhoneTechTypeName((int)phoneTechType);
            string RemarkValue = "";

            clsPmsBase.ota_PhoneLocationType phoneLocationType = clsPmsBase.ota_PhoneLocationType.mobile;

            string ctryAccessCodeVal = "";

            string areaAccessCodeVal = "";

            string Val = thisPhone.telephone;
            string PhoneNumberValue = Val;
            // Both access codes are empty here, so the number stays the raw telephone text; when
            // set, each is put in front with a space and the result trimmed, so area "20" and
            // country "44" on "123456" give "44 20 123456".
            if (areaAccessCodeVal != "") PhoneNumberValue = (areaAccessCodeVal + " " + PhoneNumberValue).Trim();
            if (ctryAccessCodeVal != "") PhoneNumberValue = (ctryAccessCodeVal + " " + PhoneNumberValue).Trim();

            string FaxRule = "";
            clsPmsBase.yesUnknownNoType DefaultInd = clsPmsBase.yesUnknownNoType.unknown;

            clsPmsPhone thisPmsPhone = new clsPmsPhone(AssociatedCommunicationsProfileId,
            AssociatedCommunicationsProfileName,
            IsPrimary,
            MinutesValid,
            RowStartDate,
            RowEndDate,
            CreateDateTime,
            Type,
            TypeName,
            TechTypeName,
            RemarkValue,
            PhoneNumberValue,
            phoneLocationType,
            phoneTechType,
            ctryAccessCodeVal,
            areaAccessCodeVal,
            Val,
            FaxRule,
            DefaultInd
            );

            return (thisPmsPhone);
        }


        /// <summary>
        /// The email type label is the name of email type 0 in clsPmsBase; a null email becomes an
        /// empty value.
        /// </summary>
        public clsPmsEmail GetPmsEmailFromclsCustomer(clsCustomer thisEmail)
        {
            long AssociatedCommunicationsProfileId = -1;
            string AssociatedCommunicationsProfileName = "";
            clsPmsBase.yesUnknownNoType IsPrimary = clsPmsBase.yesUnknownNoType.yes;
            int MinutesValid = 0;
            DateTime RowStartDate = thisCompareDate;
            DateTime RowEndDate = thisCompareDate;
            DateTime CreateDateTime = thisCompareDate;

            string RemarkValue = "";
            string RemarkType = "";

            clsPmsBase thisclsPmsBase = new clsPmsBase();

            string TypeLabel = "";

            TypeLabel = thisclsPmsBase.getota_EmailTypeName(0);

            string EmailTypeValue = "";

            string Val = "";
            if (thisEmail.email != null) Val = thisEmail.email;

            clsPmsEmail thisPmsEmail = new clsPmsEmail(AssociatedCommunicationsProfileId,
            AssociatedCommunicationsProfileName,
            IsPrimary,
            MinutesValid,
            RowStartDate,
            RowEndDate,
            CreateDateTime,

            RemarkValue,
            RemarkType,

            TypeLabel,
            EmailTypeValue,
            Val

            );

            return (thisPmsEmail);
        }

        /// <summary>
        /// Mapping is by position, not by name: the customer's address text goes to Remark, city to
        /// AddressLine_4, state to Status_County, plus country code and zip; the other address
        /// lines and the city name and code stay empty. LocationName is the name of location type
        /// 0.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromclsCustomer(clsCustomer thisAddress)
        {
            clsPmsBase thisclsPmsBase = new clsPmsBase();

            long AssociatedCommunicationsProfileId = -1;
            string AssociatedCommunicationsProfileName = "";
            clsPmsBase.yesUnknownNoType IsPrimary = clsPmsBase.yesUnknownNoType.yes;
            int MinutesValid = 0;
            DateTime RowStartDate = thisCompareDate;
            DateTime RowEndDate = thisCompareDate;
            DateTime CreateDateTime = thisCompareDate;

            string Type = "";
            string TypeName = "";
            string RemarkType = "";
            string Remark = "";

            if ((thisAddress.address != null) && (thisAddress.address != "")) Remark = thisAddress.address;

            int Location = 0;
            string LocationName = thisclsPmsBase.getota_CommunicationLocationTypeName(Location);
            string AddressLine_1 = "";
            string AddressLine_2 = "";
            string AddressLine_3 = "";
            string AddressLine_4 = "";

            if ((thisAddress.city != null) && (thisAddress.city != "")) AddressLine_4 = thisAddress.city;

            string CountryName = "";
            string CountryCode = "";
            if ((thisAddress.countrycode != null) && (thisAddress.countrycode != "")) CountryCode = thisAddress.countrycode;

            string PostalCode = "";
            if ((thisAddress.zip != null) && (thisAddress.zip != "")) PostalCode = thisAddress.zip;

            string Status_County = "";
            string Status_City = "";
            if ((thisAddress.state != null) && (thisAddress.state != "")) Status_County = thisAddress.state;
            string City_Name = "";
            string City_Code = "";

            clsPmsAddress thisPmsAddress = new clsPmsAddress(AssociatedCommunicationsProfileId,
            AssociatedCommunicationsProfileName,
            IsPrimary,
            MinutesValid,
            RowStartDate,
            RowEndDate,
            CreateDateTime,
            Type,
            TypeName,
            RemarkType,
            Remark,
            LocationName,
            AddressLine_1,
            AddressLine_2,
            AddressLine_3,
            AddressLine_4,
            CountryCode,
            CountryName,
            PostalCode,
            Status_County,
            Status_City,
            City_Name,
            City_Code

            );

            return (thisPmsAddress);
        }

        #endregion

        #region DAT_CardInformation
        /// <summary>
        /// Copies the customer's card fields into a clsPmsCard: the unique code parsed as a number
        /// into the profile id slot, tracking id, vault token, holder name, security code both
        /// parsed and as text, token as MaskedToken, and the number. The display number stays
        /// empty.
        /// </summary>
        public clsPmsCard GetPmsCardFromclsCustomer(clsCustomer thisCard)
        {
            long AssociatedCommunicationsProfileId = 0;

            if ((thisCard.cc_unique_code != null) && (thisCard.cc_unique_code != "")) AssociatedCommunicationsProfileId = GetIntFromString(thisCard.cc_unique_code);

            clsPmsBase.yesUnknownNoType IsPrimary = clsPmsBase.yesUnknownNoType.yes;
            int MinutesValid = -1;
            DateTime RowStartDate = thisCompareDate;
            DateTime RowEndDate = thisCompareDate;
            DateTime CreateDateTime = thisCompareDate;

            string ValType = "";
            string Remark = "";
            string TrackingId = "";

            if ((thisCard.cc_tracking_id != null) && (thisCard.cc_tracking_id != "")) TrackingId = thisCard.cc_tracking_id;

            string VaultToken = "";
            if ((thisCard.cc_vault_token != null) && (thisCard.cc_vault_token != "")) VaultToken = thisCard.cc_vault_token;

            string CardHolderName = "";

            if ((thisCard.cc_name != null) && (thisCard.cc_name != "")) CardHolderName = thisCard.cc_name;

            long CardSecurityCode = 0;

            if ((thisCard.cc_cvc != null) && (thisCard.cc_cvc != "")) CardSecurityCode = GetIntFromString(thisCard.cc_cvc);

            string CardSecurityCodeDisplay = "";
            if ((thisCard.cc_cvc != null) && (thisCard.cc_cvc != "")) CardSecurityCodeDisplay = thisCard.cc_cvc;

            string CardType = "";
            if ((thisCard.cc_type != null) && (thisCard.cc_type != "")) CardType = thisCard.cc_type;

            string MaskedToken = "";
            if ((thisCard.cc_token != null) && (thisCard.cc_token != "")) MaskedToken = thisCard.cc_token;

            string CardNumber = "";
            string CardNumberDisplay = "";
            if ((thisCard.cc_number != null) && (thisCard.cc_number != "")) CardNumber = thisCard.cc_number;


            DateTime EffectiveExpireDate = thisCompareDate;
            // The activation date is read through SortStartDate into EffectiveExpireDate.
            if ((thisCard.cc_activation_date != null) && (thisCard.cc_activation_date != "")) EffectiveExpireDate = SortStartDate(thisCard.cc_activation_date);


            DateTime ExpireDate = thisCompareDate;

            // Expiry tries three sources in turn, cc_expiration_date, then vcc_expiration_date,
            // then cc_token_expiration, moving on only while ExpireDate is still thisCompareDate.
            // With no card expiry but a virtual card expiry present, the virtual one is used and
            // the token expiry is never read.
            if ((thisCard.cc_expiration_date != null) && (thisCard.cc_expiration_date != "")) ExpireDate = SortExpiryDate(thisCard.cc_expiration_date);

            if (ExpireDate == thisCompareDate)
            {
                if ((thisCard.vcc_expiration_date != null) && (thisCard.vcc_expiration_date != "")) ExpireDate = SortExpiryDate(thisCard.vcc_expiration_date);
            }
            if (ExpireDate == thisCompareDate)
            {
                if ((thisCard.cc_token_expiration != null) && (thisCard.cc_token_expiration != "")) ExpireDate = SortExpiryDate(thisCard.cc_token_expiration);
            }
            clsPmsCard thisPmsCard = new clsPmsCard(
             AssociatedCommunicationsProfileId,
 TrackingId,
 IsPrimary,
 MinutesValid,
 RowStartDate,
 RowEndDate,
 CreateDateTime,
 ValType,
 Remark,
 VaultToken,
 CardHolderName,
 CardSecurityCode,
 EffectiveExpireDate,
 ExpireDate,
 CardSecurityCodeDisplay,
 MaskedToken,
 CardNumber,
 CardNumberDisplay
            );

            return (thisPmsCard);
        }

        #endregion
        #region DAT_CommunicationsProfileInformation
        /// <summary>
        /// Builds the guest profile from the customer: first and last name, email, and lists for
        /// phone, email, address and card, each added only when its source field is set. Most other
        /// profile fields are placeholders; GlobalDisplayName is the name of NameType unknown and
        /// NeedsReviewed the name of the unknown yes/no value.
        /// </summary>
        public clsPmsProfile GetPmsProfileFromclsCustomer(clsCustomer thisProfileInfo)
        {
            clsPmsBase thisclsPmsBase = new clsPmsBase();


            string AssociatedCommunicationsProfileID = "";
            string RoleType = "";
            string SequenceNumber = "";

            clsPmsUniqueId ProfileId = null;
            DateTime RowStartDate = thisCompareDate;
            DateTime RowEndDate = thisCompareDate;
            DateTime CreateDateTime = thisCompareDate;
            string Type = "";
            string Type_ = "";

            clsPmsStayHistory thisHistory = null;

            clsPmsGovernmentId thisGovernmentID = null;

            string Memo = "";
            clsPmsBase.yesUnknownNoType IsAttachment = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType IsTrainingClass = clsPmsBase.yesUnknownNoType.unknown;
            // NeedsReviewed is text, so the unknown value is turned into its name.
            string NeedsReviewed = thisclsPmsBase.getyesUnknownNoTypeName(thisclsPmsBase.yesUnknownNoType_unknown());
            string DNRReason = "";
            DateTime Date = thisCompareDate;


            clsPmsBase.ota_NameType NameType = clsPmsBase.ota_NameType.unknown;


            string NamePrefix = "";
            string Title = "";
            string NameSuffix = "";
            string GivenName = "";

            string MiddleName = "";

            string Surname = "";

            if ((thisProfileInfo.first_name != null) && (thisProfileInfo.first_name != "")) GivenName = thisProfileInfo.first_name;

            if ((thisProfileInfo.last_name != null) && (thisProfileInfo.last_name != "")) Surname = thisProfileInfo.last_name;

            string GlobalDisplayName = thisclsPmsBase.getota_NameTypeName((int)NameType);

            string Nicknames = "";
            string SurnamePrefix = "";
            string SurnameSuffix = "";
            string GivenNameSuffix = "";
            string HonorificTitle = "";

            clsPmsBase.yesUnknownNoType IsPreferredName = clsPmsBase.yesUnknownNoType.yes;

            string HonorificSuffix = "";
            string Section = "";
            string GivenStyle = "";
            string SurnameStyle = "";
            string OtherEntityName = "";
            string OtherProfileID = "";
            string Nationality = "";
            string LanguageName = "";

            clsPmsBase.yesUnknownNoType NotActive = clsPmsBase.yesUnknownNoType.no;

            clsPmsBase.pmsGenderType genderType = clsPmsBase.pmsGenderType.unknown;

            string Occupation = "";
            string VipCode = "";
            string VipDescription = "";
            string CompanyCode = "";

            clsPmsBase.pmsCompanyType companyType = clsPmsBase.pmsCompanyType.unknown;

            clsPmsBase.yesUnknownNoType IsAuxiliary = clsPmsBase.yesUnknownNoType.yes;
            clsPmsBase.pmsBlackListFlagType BlackListFlag = clsPmsBase.pmsBlackListFlagType.unknown;
            clsPmsBase.yesUnknownNoType DistributionLocksInd = clsPmsBase.yesUnknownNoType.unknown;
            clsPmsBase.yesUnknownNoType DNR = clsPmsBase.yesUnknownNoType.no;
            clsPmsBase.pmsUserGroupType UserGroup = clsPmsBase.pmsUserGroupType.unknown;
            string User_ID = "";
            string AppID = "";

            string Email = "";
            if ((thisProfileInfo.email != null) && (thisProfileInfo.email != "")) Email = thisProfileInfo.email;


            string Commission = "";
            string CommissionExpiryDate = "";
            string CompanyName = "";


            clsPmsProfile thisPmsProfile = new clsPmsProfile(
                 AssociatedCommunicationsProfileID,
             RoleType,
             SequenceNumber,
             RowStartDate,
             RowEndDate,
             CreateDateTime,
             Type,
             Type_,
             thisHistory,
             thisGovernmentID,
             NameType,
             NamePrefix,
             GivenName,
             Surname,
             Nicknames,
             SurnamePrefix,
             SurnameSuffix,
             GivenNameSuffix,
             HonorificTitle,
             IsPreferredName,
             HonorificSuffix,
             Section,
             GivenStyle,
             SurnameStyle,
             OtherEntityName,
             OtherProfileID,
             Nationality,
             LanguageName,
             NotActive,
             Date,
             genderType,
             Occupation,
             Memo,
             VipCode,
             VipDescription,
             CompanyCode,
             companyType,
             IsAuxiliary,
             BlackListFlag,
             DistributionLocksInd,
             DNR,
             UserGroup,
             User_ID,
             AppID,
             Email,
             Commission,
             GlobalDisplayName,
             CommissionExpiryDate,
             NeedsReviewed,
             CompanyName,
             IsAttachment,
             IsTrainingClass,
             DNRReason
            );

            // Add Title -optional
            if (Title != "")
            {
                thisPmsProfile.PersonTitle = new string[1] { Title };

            }

            // Add Middle Name -optional
            if (MiddleName != "")
            {
                thisPmsProfile.PersonMiddleName = new string[1] { MiddleName };

            }

            // Add Suffix- optional
            if (NameSuffix != "")
            {
                thisPmsProfile.PersonNameSuffix = new string[1] { NameSuffix };

            }

            // Add Telephone
            if ((thisProfileInfo.telephone != null) &&
                (thisProfileInfo.telephone != ""))
            {
                // The phone, email and address blocks each create a one-entry list from the
                // matching mapper.
                thisPmsProfile.PmsPhones = new List<clsPmsPhone>();

                thisPmsProfile.PmsPhones.Add(GetPmsPhoneFromclsCustomer(
                        thisProfileInfo));
            }

            // Add Email
            if ((thisProfileInfo.email != null) &&
                (thisProfileInfo.email != ""))
            {
                thisPmsProfile.PmsEmails = new List<clsPmsEmail>();

                thisPmsProfile.PmsEmails.Add(GetPmsEmailFromclsCustomer(
                        thisProfileInfo));
            }


            // Add Address
            if ((thisProfileInfo.address != null) &&
                (thisProfileInfo.address != ""))
            {
                thisPmsProfile.PmsAddresses = new List<clsPmsAddress>();

                thisPmsProfile.PmsAddresses.Add(GetPmsAddressFromclsCustomer(
                        thisProfileInfo));
            }


            // Add CardInfo
            if (((thisProfileInfo.cc_name != null) && (thisProfileInfo.cc_name != "")) || ((thisProfileInfo.cc_number != null) && (thisProfileInfo.cc_number != "")))
            {
                // A card is added when either the holder name or the number is present, even if
                // the other is missing.
                thisPmsProfile.PmsCards = new List<clsPmsCard>();

                clsPmsCard thisPmsCard = GetPmsCardFromclsCustomer(thisProfileInfo);

                thisPmsProfile.PmsCards.Add(thisPmsCard);
            }


            // Add Profile Identification
            if (ProfileId != null)
            {
                thisPmsProfile.ProfileIds = new List<clsPmsUniqueId>();
                thisPmsProfile.ProfileIds.Add(ProfileId);
            }



            // Two privacy entries are always added, both with option type unknown, holding
            // IsAttachment and IsTrainingClass in that order.
            thisPmsProfile.Privacys = new List<clsPmsPrivacy>();

            clsPmsBase.pmsPrivacyOptionTypeOptionType opType = clsPmsBase.pmsPrivacyOptionTypeOptionType.unknown;

            clsPmsPrivacy thisClsPmsPrivacy = new clsPmsPrivacy(opType, IsAttachment);


            thisPmsProfile.Privacys.Add(thisClsPmsPrivacy);

            opType = clsPmsBase.pmsPrivacyOptionTypeOptionType.unknown;
            thisClsPmsPrivacy = new clsPmsPrivacy(opType, IsTrainingClass);

            thisPmsProfile.Privacys.Add(thisClsPmsPrivacy);

            return (thisPmsProfile);
        }
        #endregion

        /// <summary>
        /// Wraps the customer as a booking guest with placeholder details; a comment is added only
        /// when remarks exist, and exactly one profile is always attached.
        /// </summary>
        public clsPmsBookingGuest GetPmsBookingGuestFromclsCustomer(clsCustomer thisResGuest)
        {
            clsPmsBase thisPmsBase = new clsPmsBase();

            clsPmsBase.pmsAgeQualifyingCodeType AgeQualifyingCode = clsPmsBase.pmsAgeQualifyingCodeType.unknown;
            DateTime CreateDateTime = this.thisCompareDate;
            DateTime DOB_findDOB = thisCompareDate;

            clsPmsTransport thisTransportationInfo = null;

            clsPmsTransport thisTransportationInfoOutbound = null;

            DateTime RPH_StartDate = thisCompareDate;
            DateTime RPH_EndDate = thisCompareDate;
            string Group = "";
            string Health = "";

            int Date = -1;
            clsPmsBase.yesUnknownNoType HiddenTravelPartner = clsPmsBase.yesUnknownNoType.yes;
            int Index = -1;

            clsPmsBookingGuest thisPmsBookingGuest = new clsPmsBookingGuest(AgeQualifyingCode,
                     CreateDateTime,
                     DOB_findDOB,
                     thisTransportationInfo,
                     thisTransportationInfoOutbound,
                     RPH_StartDate,
                     RPH_EndDate,
                     Group,
                     Health,
                     Date,
                     HiddenTravelPartner,
                     Index
                    );

            // Add Comments
            if ((thisResGuest.remarks != null) && (thisResGuest.remarks != ""))
            {
                thisPmsBookingGuest.PmsComments = new List<clsPmsComment>();

                clsPmsComment thisPmsProcessedComment = GetPmsCommentFromclsCustomer(thisResGuest);
                thisPmsBookingGuest.PmsComments.Add(thisPmsProcessedComment);
            }

            // Profile
            thisPmsBookingGuest.PmsProfiles = new List<clsPmsProfile>();
            // The same profile mapper feeds GetPmsResGlobalInfoFromclsReservation, so the customer
            // appears both as a guest profile and in the global info.
            clsPmsProfile thisPmsProfile = this.GetPmsProfileFromclsCustomer(thisResGuest);
            thisPmsBookingGuest.PmsProfiles.Add(thisPmsProfile);




            return (thisPmsBookingGuest);
        }



        /// <summary>
        /// The add-on's price text becomes the submitted price, parsed with 0 as the fallback; the
        /// other three amounts stay -1. The currency comes from the reservation.
        /// </summary>
        public clsPmsServiceTypePrice GetPmsServiceTypePriceFromclsAddon(clsAddon thisclsAddon, string currencyCode)
        {



            clsPmsBase.pmsAgeQualifyingCodeType ServicePrice_AgeQualifyingCode = clsPmsBase.pmsAgeQualifyingCodeType.unknown;

            decimal ServiceAmount = -1;
            decimal ServiceSubmittedPrice = -1;
            decimal ExemptedServiceAmount = -1;
            decimal FinalServiceAmount = -1;

            if ((thisclsAddon.price != null) && (thisclsAddon.price != ""))
                ServiceSubmittedPrice = GetDecimalFromString(thisclsAddon.price, 0);


            clsPmsServiceTypePrice thisclsPmsServiceTypePrice = new clsPmsServiceTypePrice(ServicePrice_AgeQualifyingCode,
                         ServiceAmount,
                    ServiceSubmittedPrice,
                    ExemptedServiceAmount,
            FinalServiceAmount,
                currencyCode
                );

            return (thisclsPmsServiceTypePrice);
        }

        /// <summary>
        /// Same as the add-on version, but the submitted price comes from the extra component's
        /// value.
        /// </summary>
        public clsPmsServiceTypePrice GetPmsServiceTypePriceFromclsExtracomponent(clsExtracomponent thisclsExtracomponent, string currencyCode)
        {

            clsPmsBase.pmsAgeQualifyingCodeType ServicePrice_AgeQualifyingCode = clsPmsBase.pmsAgeQualifyingCodeType.unknown;

            decimal ServiceAmount = -1;
            decimal ServiceSubmittedPrice = -1;
            decimal ExemptedServiceAmount = -1;
            decimal FinalServiceAmount = -1;

            if ((thisclsExtracomponent.value != null) && (thisclsExtracomponent.value != ""))
                ServiceSubmittedPrice = GetDecimalFromString(thisclsExtracomponent.value, 0);


            clsPmsServiceTypePrice thisclsPmsServiceTypePrice = new clsPmsServiceTypePrice(ServicePrice_AgeQualifyingCode,
                         ServiceAmount,
                    ServiceSubmittedPrice,
                    ExemptedServiceAmount,
            FinalServiceAmount,
                currencyCode
                );

            return (thisclsPmsServiceTypePrice);
        }


        /// <summary>
        /// Only the add-on name is mapped; both active dates stay at thisCompareDate.
        /// </summary>
        public clsPmsServiceDetail GetPmsServiceDetailFromclsAddon(clsAddon thisServiceDetails)
        {
            DateTime ServiceBeginActiveDate = thisCompareDate;
            DateTime ServiceExpireActiveDate = thisCompareDate;


            string ServiceDescription_Name = "";

            if ((thisServiceDetails.name != null) && (thisServiceDetails.name != "")) ServiceDescription_Name = thisServiceDetails.name;

            clsPmsServiceDetail thisclsPmsServiceDetail = new clsPmsServiceDetail(
                ServiceBeginActiveDate,
                ServiceExpireActiveDate,

            ServiceDescription_Name


                );

            return (thisclsPmsServiceDetail);
        }

        /// <summary>
        /// Only the extra component's name is mapped; both active dates stay at thisCompareDate.
        /// </summary>
        public clsPmsServiceDetail GetPmsServiceDetailFromclsExtracomponent(clsExtracomponent thisServiceDetails)
        {
            DateTime ServiceBeginActiveDate = thisCompareDate;
            DateTime ServiceExpireActiveDate = thisCompareDate;


            string ServiceDescription_Name = "";

            if ((thisServiceDetails.name != null) && (thisServiceDetails.name != "")) ServiceDescription_Name = thisServiceDetails.name;

            clsPmsServiceDetail thisclsPmsServiceDetail = new clsPmsServiceDetail(
                ServiceBeginActiveDate,
                ServiceExpireActiveDate,

            ServiceDescription_Name
                );

            return (thisclsPmsServiceDetail);
        }


        /// <summary>
        /// Maps an add-on into a service: pricemode is parsed and looked up as a price-mode name,
        /// nights is parsed to an int and written back as ComponentWithPrice, and the next
        /// AllocatedServiceRPHCounter value becomes its reference. Price and details are both added
        /// only when the add-on has a price, yet every add-on still takes a number.
        /// </summary>
        public clsPmsServiceType GetPmsServiceTypeFromclsAddon(clsAddon thisService, string currencyCode)
        {

            clsPmsBase thisclsPmsBase = new clsPmsBase();

            string PriceMode = "";

            if ((thisService.pricemode != null) && (thisService.pricemode != "")) PriceMode = thisclsPmsBase.getpmsPriceModeTypeName(GetIntFromString(thisService.pricemode));

            string ServiceCode = "";

            string ServiceName = "";

            if ((thisService.name != null) && (thisService.name != "")) ServiceName = thisService.name;

            clsPmsBase.yesUnknownNoType ShareableIndicator = clsPmsBase.yesUnknownNoType.no;
            string ComponentWithPrice = "";
            if ((thisService.nights != null) && (thisService.nights != "")) ComponentWithPrice = GetIntFromString(thisService.nights).ToString();


            // The counter is raised before use, so the first service on a new instance gets 1; it
            // must keep step with the references from GetPmsServiceRphFromclsAddon for the numbers
            // to match.
            this.AllocatedServiceRPHCounter++;

            clsPmsServiceRph ServiceRPH_ref = new clsPmsServiceRph(
                this.AllocatedServiceRPHCounter);

            int ServiceIndicator = 0;
            string Type = "";
            string ChargePostingRuleCode = "";

            clsPmsServiceType thisclsPmsServiceType = new clsPmsServiceType(PriceMode,
           ServiceCode,
           ServiceName,
            ShareableIndicator,
            ComponentWithPrice,
            ServiceRPH_ref,
            ServiceIndicator,
            Type,
            ChargePostingRuleCode
            );

            if ((thisService.price != null) && (thisService.price != ""))
            {
                thisclsPmsServiceType.Price = new List<clsPmsServiceTypePrice>();

                clsPmsServiceTypePrice thisclsPmsServiceTypePrice = GetPmsServiceTypePriceFromclsAddon(thisService, currencyCode);
                thisclsPmsServiceType.Price.Add(thisclsPmsServiceTypePrice);
            }
            if ((thisService.price != null) && (thisService.price != ""))
            {

                thisclsPmsServiceType.ServiceDetails = new List<clsPmsServiceDetail>();
                clsPmsServiceDetail thisServiceDetails = GetPmsServiceDetailFromclsAddon(thisService);

                thisclsPmsServiceType.ServiceDetails.Add(thisServiceDetails);

            }

            return (thisclsPmsServiceType);
        }


        /// <summary>
        /// Same as the add-on version except that the price mode is always perStay, there is no
        /// nights value, and value is read where the add-on reads price.
        /// </summary>
        public clsPmsServiceType GetPmsServiceTypeFromclsExtracomponent(clsExtracomponent thisService, string currencyCode)
        {

            clsPmsBase thisclsPmsBase = new clsPmsBase();

            string PriceMode = thisclsPmsBase.getpmsPriceModeTypeName(
                (int)clsPmsBase.pmsPriceModeType.perStay);

            string ServiceCode = "";

            string ServiceName = "";

            if ((thisService.name != null) && (thisService.name != "")) ServiceName = thisService.name;

            clsPmsBase.yesUnknownNoType ShareableIndicator = clsPmsBase.yesUnknownNoType.no;
            string ComponentWithPrice = "";


            // Draws from the same counter as add-on services, so the numbering runs across both
            // kinds in the order they are mapped.
            this.AllocatedServiceRPHCounter++;

            clsPmsServiceRph ServiceRPH_ref = new clsPmsServiceRph(
                this.AllocatedServiceRPHCounter);

            int ServiceIndicator = 0;
            string Type = "";
            string ChargePostingRuleCode = "";

            clsPmsServiceType thisclsPmsServiceType = new clsPmsServiceType(PriceMode,
           ServiceCode,
           ServiceName,
            ShareableIndicator,
            ComponentWithPrice,
            ServiceRPH_ref,
            ServiceIndicator,
            Type,
            ChargePostingRuleCode
            );

            if ((thisService.value != null) && (thisService.value != ""))
            {
                thisclsPmsServiceType.Price = new List<clsPmsServiceTypePrice>();

                clsPmsServiceTypePrice thisclsPmsServiceTypePrice = GetPmsServiceTypePriceFromclsExtracomponent(thisService,currencyCode);
                thisclsPmsServiceType.Price.Add(thisclsPmsServiceTypePrice);
            }
            if ((thisService.value != null) && (thisService.value != ""))
            {

                thisclsPmsServiceType.ServiceDetails = new List<clsPmsServiceDetail>();
                clsPmsServiceDetail thisServiceDetails = GetPmsServiceDetailFromclsExtracomponent(thisService);

                thisclsPmsServiceType.ServiceDetails.Add(thisServiceDetails);

            }


            return (thisclsPmsServiceType);
        }
        /// <summary>
        /// Takes the next guest reference number from AssignedResGuestRPHCounter, starting at 1;
        /// the extra component itself is not read.
        /// </summary>
        public clsPmsGuestRph GetPmsResGuestRphFromclsExtracomponent(clsExtracomponent thisResGuestRPH)
        {

            this.AssignedResGuestRPHCounter++;



            clsPmsGuestRph thisResGuestRph = new clsPmsGuestRph(this.AssignedResGuestRPHCounter
                     );

            return (thisResGuestRph);

        }

        /// <summary>
        /// Shares AssignedResGuestRPHCounter with the extra-component version and does not read the
        /// add-on.
        /// </summary>
        public clsPmsGuestRph GetPmsResGuestRphFromclsAddon(clsAddon thisResGuestRPH)
        {

            this.AssignedResGuestRPHCounter++;



            clsPmsGuestRph thisResGuestRph = new clsPmsGuestRph(this.AssignedResGuestRPHCounter
                     );

            return (thisResGuestRph);

        }

        /// <summary>
        /// Only hotel id and name are mapped, checked for null only, so empty strings pass through
        /// unchanged.
        /// </summary>
        public clsPmsBasicPropertyInfo GetPmsBasicPropertyInfoFromclsReservation(clsReservation thisclsReservation)
        {

            string ChainCode = "";
            string BrandCode = "";
            string HotelCode = "";
            if ((thisclsReservation.hotel_id != null)) HotelCode = thisclsReservation.hotel_id;

            string HotelName = "";
            if ((thisclsReservation.hotel_name != null)) HotelName = thisclsReservation.hotel_name;


            clsPmsBasicPropertyInfo thisclsPmsBasicPropertyInfo = new clsPmsBasicPropertyInfo(ChainCode, BrandCode, HotelCode, HotelName);

            return (thisclsPmsBasicPropertyInfo);
        }

        /// <summary>
        /// Reads three room amounts: totalbeforetax and totalprice fill the before- and after-tax
        /// totals, -1 when missing, and totaltax (held in the local named AmountAfterTax) decides
        /// whether a tax entry is added. Example: totalbeforetax "100", totaltax "10", totalprice
        /// "110" give totals 100 and 110 with one tax of 10, while totaltax "0" gives no tax list.
        /// </summary>
        public clsPmsTotal GetPmsTotalFromclsRoom(clsRoom thisTotal, string currencyCode)
        {

            double pmsTotalAmountBeforeTaxes = -1;

            if ((thisTotal.totalbeforetax != null) && (thisTotal.totalbeforetax != "")) pmsTotalAmountBeforeTaxes = GetDoubleFromString(thisTotal.totalbeforetax, 0);

            double AmountAfterTax = 0;


            if ((thisTotal.totaltax != null) && (thisTotal.totaltax != "")) AmountAfterTax = GetDoubleFromString(thisTotal.totaltax, 0);

            double pmsTotalAmountAfterTaxes = -1;

            if ((thisTotal.totalprice != null) && (thisTotal.totalprice != "")) pmsTotalAmountAfterTaxes = GetDoubleFromString(thisTotal.totalprice, 0);


            clsPmsTotal thisclsPmsTotal = new clsPmsTotal(
            pmsTotalAmountBeforeTaxes,
            pmsTotalAmountAfterTaxes,
            currencyCode
                );

            if (AmountAfterTax > 0)
            {
                thisclsPmsTotal.Taxes = new List<clsPmsTax>();

                clsPmsTax thisclsPmsTax = GetPmsTaxFromclsRoom(thisTotal,currencyCode);

                thisclsPmsTotal.Taxes.Add(thisclsPmsTax);
            }
            return (thisclsPmsTotal);
        }


        /// <summary>
        /// At reservation level, totalprice fills the before-taxes slot and the after-taxes slot
        /// stays -1; each listed tax is mapped with GetPmsTaxFromclsTax in order.
        /// </summary>
        public clsPmsTotal GetPmsTotalFromclsReservation(clsReservation thisTotal)
        {

            double pmsTotalAmountBeforeTaxes = -1;

            if ((thisTotal.totalprice != null) && (thisTotal.totalprice != "")) pmsTotalAmountBeforeTaxes = GetDoubleFromString(thisTotal.totalprice, 0);

            double pmsTotalAmountAfterTaxes = -1;

            string currencyCode = "";
            if (thisTotal.currencycode != null) currencyCode = thisTotal.currencycode;


            clsPmsTotal thisclsPmsTotal = new clsPmsTotal(
            pmsTotalAmountBeforeTaxes,
            pmsTotalAmountAfterTaxes,
            currencyCode
                );

            if ((thisTotal.taxes != null) && (thisTotal.taxes.Count() > 0))
            {

                thisclsPmsTotal.Taxes = new List<clsPmsTax>();

                for (int ctr = thisTotal.taxes.Count(), ctr2 = 0; ctr2 < ctr; ctr2++)
                {
                    clsPmsTax thisclsPmsTax = GetPmsTaxFromclsTax(thisTotal.taxes[ctr2]);

                    thisclsPmsTotal.Taxes.Add(thisclsPmsTax);
                }
            }
            return (thisclsPmsTotal);
        }


        /// <summary>
        /// Maps commissionamount, parsed with 0 as fallback, and the currency code, which fills
        /// both currency slots; every other commission field is empty or 0.
        /// </summary>
        public clsPmsCommission GetPmsCommissionFromclsReservation(clsReservation thisclsReservation)
        {

            string commissionPayableIndicator = "";
            string commissionCode = "";
            string commissionPayableAmountBlank = "";
            double commissionPayableAmountValue = 0;
            string commissionPayableAmountCurrencyCode = "";




            if ((thisclsReservation.commissionamount != null) && (thisclsReservation.commissionamount != ""))
                commissionPayableAmountValue = GetDoubleFromString(thisclsReservation.commissionamount, 0);


            if ((thisclsReservation.currencycode != null) && (thisclsReservation.currencycode != ""))
                commissionPayableAmountCurrencyCode = thisclsReservation.currencycode;


            string commissionPayablePercent = "";

            decimal commissionPayablePercentRate = 0;

            string currencyCode = commissionPayableAmountCurrencyCode;


            clsPmsCommission thisclsPmsCommission = new clsPmsCommission(
            commissionPayableIndicator,
        commissionCode,
        commissionPayableAmountBlank,
        commissionPayableAmountValue,
        commissionPayableAmountCurrencyCode,
        commissionPayablePercent,
        commissionPayablePercentRate,
        currencyCode
                );





            return (thisclsPmsCommission);
        }


        /// <summary>
        /// Builds the reservation's global info: hotel, earliest arrival and latest departure over
        /// all rooms, total, commission, up to three reservation ids, summed guest counts, one
        /// special request per room, deposit and the customer profile.
        /// </summary>
        public clsPmsResGlobalInfo GetPmsResGlobalInfoFromclsReservation(clsReservation thisResGlobalInfo)
        {

            clsPmsBasicPropertyInfo thisBasicPropertyInfo = null;

            if (thisResGlobalInfo != null) thisBasicPropertyInfo = this.GetPmsBasicPropertyInfoFromclsReservation(thisResGlobalInfo);

            DateTime StartMinArrivalDate = thisCompareDate;
            DateTime EndMaxDepartureDate = thisCompareDate;


            // Finds the earliest arrival and latest departure over all rooms, with thisCompareDate
            // as the not-yet-set marker. Example: rooms from the 10th to the 12th and from the
            // 11th to the 14th give the 10th and the 14th.
            if (thisResGlobalInfo.rooms != null)
            {

                for (int ctr = thisResGlobalInfo.rooms.Count, ctr2 = 0; ctr2 < ctr; ctr2++)
                {

                    DateTime arrivalDate = GetDateTimeFromString(thisResGlobalInfo.rooms[ctr2].arrival_date, thisCompareDate);
                    DateTime departureDate = GetDateTimeFromString(thisResGlobalInfo.rooms[ctr2].departure_date, thisCompareDate);

                    if ((StartMinArrivalDate == thisCompareDate) || (arrivalDate < StartMinArrivalDate)) StartMinArrivalDate = arrivalDate;
                    if ((EndMaxDepartureDate == thisCompareDate) || (departureDate > EndMaxDepartureDate)) EndMaxDepartureDate = departureDate;

                }
            }


            clsPmsTotal thisclsPmsTotal = null;

            if (thisResGlobalInfo != null) thisclsPmsTotal = GetPmsTotalFromclsReservation(thisResGlobalInfo);

            clsPmsCommission thisPmsCommission = null;

            // Commission is built whenever commissionamount is not null, even when empty, in which
            // case its value stays 0.
            if (thisResGlobalInfo.commissionamount != null) thisPmsCommission = GetPmsCommissionFromclsReservation(thisResGlobalInfo);




            clsPmsResGlobalInfo thisclsPmsResGlobalInfo = new clsPmsResGlobalInfo(
   thisBasicPropertyInfo,
   StartMinArrivalDate,
   EndMaxDepartureDate,

   thisclsPmsTotal,
   thisPmsCommission
            );

            // The id list always exists, possibly empty. Up to three ids are added in order: the
            // channel booking id as a confirmation number with the affiliation's pos as its second
            // value, the notification id as a reservation id, and the vendor booking id as a
            // travel agency id.
            thisclsPmsResGlobalInfo.HotelReservationIDs = new List<clsPmsHotelReservationId>();

            if ( (thisResGlobalInfo.channel_booking_id != null) && (thisResGlobalInfo.channel_booking_id != "") )

            {
                int UniqueIdType = (int)clsPmsBase.ota_UniqueIdType.confirmationNumber;
                string UniqueIdStr = thisResGlobalInfo.channel_booking_id;
                string UniqueIdStr2 = "";
                if (( thisResGlobalInfo.affiliation != null ) && ( thisResGlobalInfo.affiliation.pos != null ) && (thisResGlobalInfo.affiliation.pos != "" ) ) UniqueIdStr2 = thisResGlobalInfo.affiliation.pos;

                clsPmsHotelReservationId thisHotelReservationIDsElement = new clsPmsHotelReservationId(UniqueIdType , UniqueIdStr, UniqueIdStr2);

                thisclsPmsResGlobalInfo.HotelReservationIDs.Add(thisHotelReservationIDsElement);
            }

            if ( (thisResGlobalInfo.reservation_notif_id != null) && (thisResGlobalInfo.reservation_notif_id != "" ) )
            {
                int UniqueIdType = (int)clsPmsBase.ota_UniqueIdType.reservation;
                string UniqueIdStr = thisResGlobalInfo.reservation_notif_id;
                string UniqueIdStr2 = "reservation_notif_id";
                clsPmsHotelReservationId thisHotelReservationIDsElement = new clsPmsHotelReservationId(UniqueIdType, UniqueIdStr, UniqueIdStr2);

                thisclsPmsResGlobalInfo.HotelReservationIDs.Add(thisHotelReservationIDsElement);
            }


            if ( (thisResGlobalInfo.vendor_booking_id != null) && (thisResGlobalInfo.vendor_booking_id != "" ) )
            {
                int UniqueIdType = (int)clsPmsBase.ota_UniqueIdType.travelAgency;
                string UniqueIdStr = thisResGlobalInfo.vendor_booking_id;
                string UniqueIdStr2 = "";
                clsPmsHotelReservationId thisHotelReservationIDsElement = new clsPmsHotelReservationId(UniqueIdType, UniqueIdStr, UniqueIdStr2);

                thisclsPmsResGlobalInfo.HotelReservationIDs.Add(thisHotelReservationIDsElement);
            }



            // Adults and children are summed across rooms; rooms with 2 and 1 adults and 0 and 2
            // children give 3 adults and 2 children, and missing counts add nothing.
            int numberOfAdults = 0;
            int numberOfChildren = 0;

            if (thisResGlobalInfo.rooms != null)
            {
                for (int ctr = thisResGlobalInfo.rooms.Count, ctr2 = 0; ctr2 < ctr; ctr2++)
                {
                    if ((thisResGlobalInfo.rooms[ctr2].numberofadults != null) &&
                        (thisResGlobalInfo.rooms[ctr2].numberofadults != ""))
                    {
                        int numberOfAdults2 = GetIntFromString(thisResGlobalInfo.rooms[ctr2].numberofadults, 0);
                        numberOfAdults += numberOfAdults2;
                    }
                    if ((thisResGlobalInfo.rooms[ctr2].numberofchildren != null) &&
                        (thisResGlobalInfo.rooms[ctr2].numberofchildren != ""))
                    {
                        int numberOfChildren2 = GetIntFromString(thisResGlobalInfo.rooms[ctr2].numberofchildren, 0);
                        numberOfChildren += numberOfChildren2;
                    }
                }
            }


            // As in the room mapping, two counts are always added, adults then children, both with
            // Index 0.
            thisclsPmsResGlobalInfo.GuestCounts = new List<clsPmsGuestCount>();

            Int16 Index = 0;

            clsPmsBase.pmsAgeQualifyingCodeType AgeQualifyingCode = clsPmsBase.pmsAgeQualifyingCodeType.adult;
            string AgeQualifyingCodeMDX = "";

            int Count = numberOfAdults;
            string CurrentAge = "";

            clsPmsGuestCount thisPmsGuest = new clsPmsGuestCount(Index, AgeQualifyingCode, AgeQualifyingCodeMDX, Count, CurrentAge);
            thisclsPmsResGlobalInfo.GuestCounts.Add(thisPmsGuest);


            Index = 0;

            AgeQualifyingCode = clsPmsBase.pmsAgeQualifyingCodeType.child;
            AgeQualifyingCodeMDX = "";

            Count = numberOfChildren;
            CurrentAge = "";

            thisPmsGuest = new clsPmsGuestCount(Index, AgeQualifyingCode, AgeQualifyingCodeMDX, Count, CurrentAge);
            thisclsPmsResGlobalInfo.GuestCounts.Add(thisPmsGuest);






            // Add Reservation Comments - Room Level Comments

            if (thisResGlobalInfo.rooms != null)
            {

                if ((thisResGlobalInfo.rooms != null) && (thisResGlobalInfo.rooms.Count() > 0))
                {
                    // One special request is added per room, even when a room's specialrequest is
                    // empty.
                    thisclsPmsResGlobalInfo.SpecialRequests = new List<clsPmsSpecialRequest>();

                    for (int ctr = thisResGlobalInfo.rooms.Count(), ctr2 = 0; ctr2 < ctr; ctr2++)
                    {

                        thisclsPmsResGlobalInfo.SpecialRequests.Add(GetPmsSpecialRequestFromclsRoom(thisResGlobalInfo.rooms[ctr2]));
                    }
                }

            }
            if ((thisResGlobalInfo.deposit != null) && (thisResGlobalInfo.deposit != ""))

            {
                // A deposit entry is added only when deposit is set.
                thisclsPmsResGlobalInfo.DepositPayments = new List<clsPmsDepositPayment>();

                thisclsPmsResGlobalInfo.DepositPayments.Add(GetPmsDepositPaymentFromclsReservation(thisResGlobalInfo));
            }


            if (thisResGlobalInfo.customer != null)
            {
                // The customer profile is built again here by GetPmsProfileFromclsCustomer.
                thisclsPmsResGlobalInfo.Profiles = new List<clsPmsProfile>();

                thisclsPmsResGlobalInfo.Profiles.Add( GetPmsProfileFromclsCustomer(thisResGlobalInfo.customer));
            }



            return (thisclsPmsResGlobalInfo);
        }
        #endregion


        #endregion
    }
}
