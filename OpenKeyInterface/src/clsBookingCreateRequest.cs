/*
 * Defines the data shapes exchanged with the key provider: the booking request and its guest,
 * which are serialized to JSON, and the response types that replies are deserialized into.
 * Property names are lowercase because Newtonsoft.Json maps them directly to JSON keys. The two
 * clsFull wrappers pair a parsed response with a clsError that carries the success flag, request
 * body and raw reply, and their constructors pre-create both nested objects so callers can set
 * error fields without null checks.
 */
using AppBase;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace OpenKeyInterface
{
    [Guid("C3CB3B5E-B77A-4BCB-B423-7F2D28D38661")]
    public class clsGetRoomsResponse
    {
        public clsGetRoomsResponse()
        {
            thisError = new clsError();
        }
        /// <summary>
        /// A key missing from the reply leaves success false and data null.
        /// </summary>
        public bool success { get; set; }
        public clsRoomData data { get; set; }
        public clsError thisError { get; set; }

    } // clsGetRoomsResponse

    [Guid("3EEA8550-4C8D-4AD3-9FE8-CDF220893C3F")]
    public class clsBookingCreateRequest
    {
        /// <summary>
        /// All strings start empty, but guest stays null and is serialized as a JSON null.
        /// </summary>
        public clsBookingCreateRequest()
        {
            this.reference_number = "";
            this.state = "";
            this.check_in = "";
            this.check_out = "";
            this.room = "";
        }

        /// <summary>
        /// Values are sent as given: Check_in and Check_out must already be formatted strings
        /// (CreateBookingFromParameters uses yyyy-MM-dd), and Guest is serialized as a nested
        /// object.
        /// </summary>
        public clsBookingCreateRequest(
            clsGuest Guest,
            string Reference_number,
            string State,
            string Check_in,
            string Check_out,
            string Room)
        {
            this.guest = Guest;
            this.reference_number = Reference_number;
            this.state = State;
            this.check_in = Check_in;
            this.check_out = Check_out;
            this.room = Room;
        }

        public string reference_number { get; set; }
        public string state { get; set; }
        public string check_in { get; set; }
        public string check_out { get; set; }
        public string room { get; set; }
        public clsGuest guest { get; set; }
    } // End of clsBookingCreateRequest

    [Guid("39F65D66-6A9B-4D62-B3A5-4527F70A88E2")]
    public class clsFullGetRoomsResponse
    {
        public clsFullGetRoomsResponse()
        {
            // Pre-creating the inner response means a caller that reads thisGetRoomsResponse after
            // a failure gets an empty object rather than null.
            thisGetRoomsResponse = new clsGetRoomsResponse();
            thisError = new clsError();
        }
        public clsGetRoomsResponse thisGetRoomsResponse { get; set; }
        public clsError thisError { get; set; }

    } // clsFullGetRoomsResponse

    [Guid("2CACF5D1-8674-4AC2-9F73-0C08BD35EFF6")]
    public class clsFullBookingResponse
    {
        public clsFullBookingResponse()
        {
            // Both parts are created up front so failure paths can set thisError fields and
            // callers can read thisBookingResponse even when no reply was parsed.
            thisError = new clsError();
            thisBookingResponse = new clsBookingResponse();
        }
        public clsBookingResponse thisBookingResponse { get; set; }
        public clsError thisError { get; set; }

    } // clsFullBookingResponse

    [Guid("04DB7ED3-BA65-47A6-9D93-74840ACC5FB7")]
    public class clsBookingResponse
    {
        public clsBookingResponse()
        {
            thisError = new clsError();
        }
        /// <summary>
        /// Filled by deserializing the booking reply; keys absent from the JSON leave status at 0
        /// and the strings null.
        /// </summary>
        public int status { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string description { get; set; }
        public clsError thisError { get; set; }
    } // clsBookingResponse


    [Guid("2902E3F9-7C64-4581-85A4-6E8A16D0505F")]
    public class clsRoomData
    {
        public clsRoomData()
        {

        }

        /// <summary>
        /// Keeps the caller's Records list by reference rather than copying it.
        /// </summary>
        public clsRoomData(
            string Message,
            IList<string> Records)
        {
            clsRecordHandler thisRecordHandler = new clsRecordHandler();

            this.message = Message;
            this.records = Records;
        }

        public string message { get; set; }
        public IList<string> records { get; set; }

    } // clsRoomData

    [Guid("95695D02-1D1E-493C-B3D7-BE2902DDF181")]
    public class clsGuest
    {
        public clsGuest()
        { }
        public clsGuest(
            string Email,
            string Phone,
            string Firstname,
            string Lastname)
        {
            // Email and both names are trimmed while phone is stored as passed; a null email or
            // name throws NullReferenceException.
            this.email = Email.Trim();
            this.phone = Phone;
            this.first_name = Firstname.Trim();
            this.last_name = Lastname.Trim();

        }

        public string first_name { get; set; }
        public string last_name { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
    } // clsGuest
}
