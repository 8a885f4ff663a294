/*
 * Builds three kinds of JSON payload from a fixed order of Add calls, and sends the booking
 * payload with an HTTP POST. Room types go AddRatePlan, then AddRoomType, then AddData(Type), then
 * ReturnRoomTypesAndRatePlans. Availability changes go AddRate, then AddChange, then the
 * three-argument AddData, then ReturnAvailabilityChanges. A booking goes AddDay then AddRoom for
 * each room, AddServices, and AddCustomer and AddGuarantee before AddBooking, then
 * ReturnCreateUpdateBooking before CreateUpdateBooking. Each Add method fills a working list or
 * object held in a field, and the next level up attaches that list by reference. The lower-level
 * lists are then swapped for fresh empty ones, while the top-level lists data, Rooms and Services
 * are never reset.
 */
using AppBase;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace ChannexInterface
{
    /// <summary>
    /// Inherits displayError and GetGeneralUsefulErrorData from clsAppBase, which
    /// CreateUpdateBooking uses to turn exceptions into error text. The fields carry builder state
    /// from one call to the next, and the public lists can also be read or replaced by the caller.
    /// </summary>
    [Guid("1BFC60DD-AA7B-4335-A795-EBA80170A3CF")]
    public class clsAccessChannex : clsAppBase
    {
        /// <summary>
        /// Rate plans waiting for the next AddRoomType. The field is public, so a caller can set it
        /// to null, and AddRatePlan tolerates that.
        /// </summary>
        public List<clsRatePlan> thisRatePlans = new List<clsRatePlan>();

        /// <summary>
        /// Last rate plan built by AddRatePlan; the same object is also in thisRatePlans.
        /// </summary>
        private clsRatePlan thisRatePlan = new clsRatePlan();

        /// <summary>
        /// Room types waiting for the next AddData(Type), each already holding its rate plans.
        /// </summary>
        public List<clsRoomType> thisRoomTypes = new List<clsRoomType>();

        /// <summary>
        /// Result of the last AddData(Type). It starts as an empty clsData, which
        /// ReturnRoomTypesAndRatePlans returns if AddData(Type) was never called.
        /// </summary>
        private clsData thisData = new clsData();

        /// <summary>
        /// Rates waiting for the next AddChange.
        /// </summary>
        public List<clsRate> rates = new List<clsRate>();

        /// <summary>
        /// Changes waiting for the next three-argument AddData.
        /// </summary>
        public List<clsChange> changes = new List<clsChange>();

        private clsChangeDetailAttributes thisChangeDetailAttributes = new clsChangeDetailAttributes();

        /// <summary>
        /// Top-level availability entries. The list is never cleared here, so each three-argument
        /// AddData call adds to the list that ReturnAvailabilityChanges hands out.
        /// </summary>
        public List<clsDatum> data = new List<clsDatum>();

        /// <summary>
        /// Customer set by AddCustomer and placed into the booking by AddBooking; it is an empty
        /// clsCustomer until then.
        /// </summary>
        private clsCustomer thisCustomer = new clsCustomer();

        /// <summary>
        /// Days waiting for the next AddRoom.
        /// </summary>
        public List<clsDay> Days = new List<clsDay>();

        /// <summary>
        /// Rooms for the booking. The list is never cleared, and AddBooking attaches this same
        /// list.
        /// </summary>
        public List<clsRoom> Rooms = new List<clsRoom>();

        /// <summary>
        /// Services for the booking. The list is never cleared, and AddBooking attaches this same
        /// list.
        /// </summary>
        public List<clsService> Services = new List<clsService>();

        /// <summary>
        /// Guarantee set by AddGuarantee and placed into the booking by AddBooking; it is an empty
        /// clsGuarantee until then.
        /// </summary>
        private clsGuarantee thisGuarantee = new clsGuarantee();

        /// <summary>
        /// Booking set by AddBooking; until then it is an empty clsBooking with null rooms and
        /// services.
        /// </summary>
        private clsBooking thisBooking = new clsBooking();

        /// <summary>
        /// Request sent by CreateUpdateBooking when no request is passed in. It holds a null
        /// booking until ReturnCreateUpdateBooking replaces it.
        /// </summary>
        private clsCreateUpdateBookingRequest CreateUpdateBookingRequest = new clsCreateUpdateBookingRequest();

        /// <summary>
        /// Adds a rate plan to the pending group and returns the group's new size. For example, the
        /// second call since the last AddRoomType returns 2.
        /// </summary>
        public int AddRatePlan(string Id, string Title, string SellMode, int MaxPersons, string CurrencyCode, bool ReadOnly)
        {
            thisRatePlan = new clsRatePlan(Id: Id, Title: Title, Sell_mode: SellMode, Max_persons: MaxPersons, Currency: CurrencyCode, Read_only: ReadOnly);
            // Rebuilds the list if a caller has set the public field to null.
            if (thisRatePlans == null)
            {
                thisRatePlans = new List<clsRatePlan>();
            }
            thisRatePlans.Add(thisRatePlan);
            return thisRatePlans.Count;
        }

        /// <summary>
        /// Closes the pending rate-plan group into a new room type and returns how many room types
        /// are pending. Example: two AddRatePlan calls, then AddRoomType, gives one room type with
        /// those two plans and returns 1 on a first call.
        /// </summary>
        public int AddRoomType(string Id, string Title)
        {
            clsRoomType clsRoomType = new clsRoomType(Id: Id, Title: Title);
            // The list itself is attached, not a copy, so it has to be replaced below rather than
            // cleared. Calling Clear on it would also empty this room type's plans.
            clsRoomType.rate_plans = thisRatePlans;
            thisRoomTypes.Add(clsRoomType);
            thisRatePlans = new List<clsRatePlan>();
            return thisRoomTypes.Count;
        }

        /// <summary>
        /// Wraps all pending room types into thisData under the given type and starts a new empty
        /// group; it returns 1 whatever the count. A second call replaces thisData, so only the
        /// last group reaches ReturnRoomTypesAndRatePlans.
        /// </summary>
        public int AddData(string Type)
        {
            clsAttributes clsAttributes = new clsAttributes();
            clsAttributes.room_types = thisRoomTypes;
            thisData = new clsData(Type: Type, Attributes: clsAttributes);
            thisRoomTypes = new List<clsRoomType>();
            return 1;
        }

        /// <summary>
        /// Wraps thisData as it stands at this moment, so AddData(Type) has to run first.
        /// </summary>
        public clsRoomTypesAndRatePlansResponse ReturnRoomTypesAndRatePlans()
        {
            clsRoomTypesAndRatePlansResponse clsRoomTypesAndRatePlansResponse = new clsRoomTypesAndRatePlansResponse(thisData);
            return clsRoomTypesAndRatePlansResponse;
        }

        /// <summary>
        /// Adds a rate to the pending group for the next AddChange and returns the group's size.
        /// </summary>
        public int AddRate(string Rate, string Currency, int Fraction_size, int Occupancy)
        {
            clsRate item = new clsRate(Rate, Currency, Fraction_size, Occupancy);
            rates.Add(item);
            return rates.Count;
        }

        /// <summary>
        /// Builds one change from the given values and the pending rates, starts a fresh rate
        /// group, and returns how many changes are pending. Every int and bool value is set,
        /// because the constructor takes non-nullable types; for example, Max_stay 0 is kept as 0.
        /// </summary>
        public int AddChange(string Type, string Room_type_id, string Date_from, string Date_to, int Availability, string Rate_plan_id, bool Stop_sell, bool Closed_to_arrival, bool Closed_to_departure, int Min_stay_arrival, int Min_stay_through, int Max_stay)
        {
            clsChangeDetailAttributes clsChangeDetailAttributes = new clsChangeDetailAttributes(Room_type_id: Room_type_id, Date_from: Date_from, Date_to: Date_to, Availability: Availability, Rate_plan_id: Rate_plan_id, Stop_sell: Stop_sell, Closed_to_arrival: Closed_to_arrival, Closed_to_departure: Closed_to_departure, Min_stay_arrival: Min_stay_arrival, Min_stay_through: Min_stay_through, Max_stay: Max_stay);
            // Same hand-off as in AddRoomType: the change keeps this list, and rates is replaced
            // below.
            clsChangeDetailAttributes.rates = rates;
            clsChange item = new clsChange(Type, clsChangeDetailAttributes);
            changes.Add(item);
            rates = new List<clsRate>();
            return changes.Count;
        }

        /// <summary>
        /// Groups the pending changes under one request id and hotel code, adds the group to data,
        /// and returns the total number of groups.
        /// </summary>
        public int AddData(string Type, string Request_id, string Hotel_code)
        {
            clsChangeHighLevelAttributes clsChangeHighLevelAttributes = new clsChangeHighLevelAttributes(Request_id: Request_id, Hotel_code: Hotel_code);
            clsChangeHighLevelAttributes.changes = changes;
            clsDatum item = new clsDatum(Type, clsChangeHighLevelAttributes);
            data.Add(item);
            changes = new List<clsChange>();
            return data.Count;
        }

        /// <summary>
        /// Hands out the data list itself. Because data is never reset, a later AddData call also
        /// shows up in a request returned earlier.
        /// </summary>
        public clsAvailabilityChangesRequest ReturnAvailabilityChanges()
        {
            clsAvailabilityChangesRequest clsAvailabilityChangesRequest = new clsAvailabilityChangesRequest();
            clsAvailabilityChangesRequest.data = data;
            return clsAvailabilityChangesRequest;
        }

        /// <summary>
        /// Replaces the stored customer and returns 1. The company and meta objects are always
        /// built, even when all their arguments are empty.
        /// </summary>
        public int AddCustomer(string Name, string Surname, string Country, string City, string Address, string Zip, string Mail, string Phone, string Language, string Title, string Number, string Number_type, string Virtual_card_currency_code, int Virtual_card_current_balance, int Virtual_card_decimal_places, string Virtual_card_effective_date, string Virtual_card_expiration_date)
        {
            clsCompany company = null;
            company = new clsCompany(Title, Number, Number_type);
            clsMeta meta = null;
            meta = new clsMeta(Virtual_card_currency_code, Virtual_card_current_balance, Virtual_card_decimal_places, Virtual_card_effective_date, Virtual_card_expiration_date);
            thisCustomer = new clsCustomer(Name, Surname, Country, City, Address, Zip, Mail, Phone, Language, company, meta);
            return 1;
        }

        /// <summary>
        /// Adds a day to the pending group for the next AddRoom and returns the group's size.
        /// </summary>
        public int AddDay(string Date, string Price, string RatePlanCode)
        {
            clsDay clsDay = new clsDay(Date, Price, RatePlanCode);
            Days.Add(clsDay);
            return Days.Count;
        }

        /// <summary>
        /// Closes the pending days into a new room with its occupancy, adds it to Rooms, starts a
        /// fresh day list, and returns the room count. Index is stored as given and is not checked
        /// against Rooms.Count.
        /// </summary>
        public int AddRoom(int Index, string Room_type_code, int Adults, int Children, int Infants)
        {
            clsOccupancy clsOccupancy = new clsOccupancy(Adults, Children, Infants);
            clsRoom clsRoom = new clsRoom(Index, Room_type_code, clsOccupancy);
            clsRoom.days = Days;
            Rooms.Add(clsRoom);
            Days = new List<clsDay>();
            return Rooms.Count;
        }

        /// <summary>
        /// A negative Room_index uses the constructor without a room index, so the service is
        /// linked to no room.
        /// </summary>
        public int AddServices(string Type, string Total_price, string Price_per_unit, string Price_mode, int Persons, int Nights, string Name, int Room_index)
        {
            clsService clsService = new clsService();
            // A Room_index of 0 counts as a room and is kept as 0; only negative values take the
            // constructor that sets int.MinValue.
            clsService = ((Room_index >= 0) ? new clsService(Type, Total_price, Price_per_unit, Price_mode, Persons, Nights, Name, Room_index) : new clsService(Type, Total_price, Price_per_unit, Price_mode, Persons, Nights, Name));
            Services.Add(clsService);
            return Services.Count;
        }

        /// <summary>
        /// Replaces the stored guarantee and returns 1. The meta block is built only when the
        /// currency code, balance, effective date or expiration date is set; decimal places on
        /// their own don't count.
        /// </summary>
        public int AddGuarantee(string Expiration_date, string Cvv, string Cardholder_name, string Card_type, string Card_number, string Virtual_card_currency_code, int Virtual_card_current_balance, int Virtual_card_decimal_places, string Virtual_card_effective_date, string Virtual_card_expiration_date)
        {
            clsMeta meta = null;
            // Only the empty string counts as unset, so a null string still creates meta. Example:
            // all three strings empty and a balance of 0 give a null meta, even with decimal
            // places set to 2.
            if (Virtual_card_currency_code != "" || Virtual_card_current_balance != 0 || Virtual_card_effective_date != "" || Virtual_card_expiration_date != "")
            {
                meta = new clsMeta(Virtual_card_currency_code, Virtual_card_current_balance, Virtual_card_decimal_places, Virtual_card_effective_date, Virtual_card_expiration_date);
            }
            thisGuarantee = new clsGuarantee(Expiration_date: Expiration_date, Cvv: Cvv, Cardholder_name: Cardholder_name, Card_type: Card_type, Card_number: Card_number, Meta: meta);
            return 1;
        }

        /// <summary>
        /// Builds the booking from the given fields and the customer and guarantee stored at this
        /// moment, so AddCustomer and AddGuarantee must come first. A later AddCustomer builds a
        /// new object and doesn't change this booking. Returns 1.
        /// </summary>
        public int AddBooking(string Status, string Provider_code, string Hotel_code, string Ota_name, string Reservation_id, string Arrival_date, string Departure_date, string Arrival_hour, string Currency, string Payment_collect, string Payment_type)
        {
            thisBooking = new clsBooking(Status: Status, Provider_code: Provider_code, Hotel_code: Hotel_code, Ota_name: Ota_name, Reservation_id: Reservation_id, Arrival_date: Arrival_date, Departure_date: Departure_date, Arrival_hour: Arrival_hour, Currency: Currency, Payment_collect: Payment_collect, Payment_type: Payment_type, Customer: thisCustomer, Guarantee: thisGuarantee);
            // Rooms and Services are attached as the same lists and are never reset. Rooms or
            // services added after this call still land in this booking, and a second booking
            // built on this instance shares them.
            thisBooking.rooms = Rooms;
            thisBooking.services = Services;
            return 1;
        }

        /// <summary>
        /// Stores a new request around the current booking in the field that the two-argument
        /// CreateUpdateBooking sends, and returns it, so it must run before that overload.
        /// </summary>
        public clsCreateUpdateBookingRequest ReturnCreateUpdateBooking()
        {
            CreateUpdateBookingRequest = new clsCreateUpdateBookingRequest();
            CreateUpdateBookingRequest.booking = thisBooking;
            return CreateUpdateBookingRequest;
        }

        /// <summary>
        /// Sends the request held in CreateUpdateBookingRequest, as filled by
        /// ReturnCreateUpdateBooking.
        /// </summary>
        public clsFullCreateUpdateBookingResponse CreateUpdateBooking(string Url, string ApiKey)
        {
            clsCreateUpdateBookingRequest thisCreateUpdateBookingRequest = null;
            return CreateUpdateBooking(Url, ApiKey, thisCreateUpdateBookingRequest);
        }

        /// <summary>
        /// Posts the request as indented JSON with an api-key header and reports the outcome in
        /// thisError instead of throwing. Success starts at 1 and drops to 0 when the sender
        /// reports an error or an exception is caught. On success the body is parsed into
        /// CreateUpdateBookingResponse, which otherwise stays null.
        /// </summary>
        public clsFullCreateUpdateBookingResponse CreateUpdateBooking(string Url, string ApiKey, clsCreateUpdateBookingRequest thisCreateUpdateBookingRequest)
        {
            clsFullCreateUpdateBookingResponse clsFullCreateUpdateBookingResponse = new clsFullCreateUpdateBookingResponse();
            clsFullCreateUpdateBookingResponse.thisError = new clsError();
            clsFullCreateUpdateBookingResponse.thisError.ErrorMessage = "";
            clsFullCreateUpdateBookingResponse.thisError.Success = 1;
            UTF8Encoding uTF8Encoding = new UTF8Encoding();
            string ContentType = "application/json";
            string DelimitedHeaders = "";
            // A null request falls back to the one built by ReturnCreateUpdateBooking.
            if (thisCreateUpdateBookingRequest == null)
            {
                thisCreateUpdateBookingRequest = CreateUpdateBookingRequest;
            }
            string RequestJson = JsonConvert.SerializeObject(thisCreateUpdateBookingRequest, Formatting.Indented);
            string Method = "POST";
            clsInitiatedComms clsInitiatedComms = new clsInitiatedComms(Method, Url, DelimitedHeaders, ContentType, "");
            clsInitiatedComms.AddHeader("api-key", ApiKey);
            // Set before sending, so the request text is there in every outcome.
            clsFullCreateUpdateBookingResponse.thisError.RawRequest = RequestJson;
            try
            {
                string ResponseText = clsInitiatedComms.SendMessage(RequestJson);
                // A RaisedError below 1 counts as success; any other value makes the response text
                // the error message.
                if (clsInitiatedComms.RaisedError < 1)
                {
                    clsFullCreateUpdateBookingResponse.thisError.RawResponse = ResponseText;
                    // A body that isn't valid JSON throws here and lands in the general catch,
                    // which overwrites the RawResponse set above with the error text.
                    clsFullCreateUpdateBookingResponse.CreateUpdateBookingResponse = JsonConvert.DeserializeObject<clsCreateUpdateBookingResponse>(ResponseText);
                }
                else
                {
                    clsFullCreateUpdateBookingResponse.thisError.Success = 0;
                    clsFullCreateUpdateBookingResponse.thisError.ErrorMessage = ResponseText;
                    clsFullCreateUpdateBookingResponse.thisError.RawResponse = clsFullCreateUpdateBookingResponse.thisError.ErrorMessage;
                }
            }
            catch (WebException webEx)
            {
                // A WebException is turned into text by displayError; as in every failure path,
                // RawResponse repeats the message.
                clsFullCreateUpdateBookingResponse.thisError.Success = 0;
                clsFullCreateUpdateBookingResponse.thisError.ErrorMessage = displayError(webEx);
                clsFullCreateUpdateBookingResponse.thisError.RawResponse = clsFullCreateUpdateBookingResponse.thisError.ErrorMessage;
                return clsFullCreateUpdateBookingResponse;
            }
            catch (Exception ex)
            {
                // Any other exception, including a parse failure above, is turned into text by
                // GetGeneralUsefulErrorData.
                clsFullCreateUpdateBookingResponse.thisError.Success = 0;
                clsFullCreateUpdateBookingResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
                clsFullCreateUpdateBookingResponse.thisError.RawResponse = clsFullCreateUpdateBookingResponse.thisError.ErrorMessage;
                return clsFullCreateUpdateBookingResponse;
            }
            return clsFullCreateUpdateBookingResponse;
        }
    }
}
