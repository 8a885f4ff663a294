/*
 * Booking body sent inside clsCreateUpdateBookingRequest; the property names are the JSON keys,
 * since Newtonsoft writes property names as they are by default. Dates, hour and currency are
 * plain strings passed through without parsing or checks, so their format is whatever the caller
 * supplies.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    

    [Guid("D9D0F4F9-7A6B-4DF9-8BF6-45A3EA2FDA04")]
    public class clsBooking
    {
        public string status { get; set; }

        public string provider_code { get; set; }

        public string hotel_code { get; set; }

        public string ota_name { get; set; }

        public string reservation_id { get; set; }

        public string arrival_date { get; set; }

        public string departure_date { get; set; }

        public string arrival_hour { get; set; }

        public string currency { get; set; }

        public string payment_collect { get; set; }

        public string payment_type { get; set; }

        /// <summary>
        /// Set from the customer that AddCustomer stored at the time of AddBooking.
        /// </summary>
        public clsCustomer customer { get; set; }

        public clsGuarantee guarantee { get; set; }

        /// <summary>
        /// Not set by the constructor. AddBooking attaches the shared Rooms list; without that it
        /// stays null and is written as null.
        /// </summary>
        public List<clsRoom> rooms { get; set; }

        public List<clsService> services { get; set; }

        public clsBooking()
        {
        }

        /// <summary>
        /// Fills every string field plus customer and guarantee, and leaves rooms and services for
        /// the caller.
        /// </summary>
        public clsBooking(string Status, string Provider_code, string Hotel_code, string Ota_name, string Reservation_id, string Arrival_date, string Departure_date, string Arrival_hour, string Currency, string Payment_collect, string Payment_type, clsCustomer Customer, clsGuarantee Guarantee)
        {
            status = Status;
            provider_code = Provider_code;
            hotel_code = Hotel_code;
            ota_name = Ota_name;
            reservation_id = Reservation_id;
            arrival_date = Arrival_date;
            departure_date = Departure_date;
            arrival_hour = Arrival_hour;
            currency = Currency;
            payment_collect = Payment_collect;
            payment_type = Payment_type;
            customer = Customer;
            guarantee = Guarantee;
        }
    }
}
