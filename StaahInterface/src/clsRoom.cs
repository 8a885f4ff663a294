/*
 * Holds one room entry as flat fields plus four lists. Dates, counts, ids and money totals are all
 * stored as strings, so nothing here parses or checks them. Only the scalar fields are set by the
 * constructor. The price, adults, addons and extracomponents lists stay null until assigned.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace StaahInterface
{
    [Guid("375D17C5-A3EE-4734-BE99-4294E0E1E82F")]
    public class clsRoom
    {
        public clsRoom() { }
        /// <summary>
        /// Copies each of the nineteen arguments by position into the lowercase property of the
        /// same name. Since every argument is a string, swapping two of them still compiles, so
        /// call sites must keep exactly this order.
        /// </summary>
        public clsRoom(string Arrival_date, string Departure_date, string Info, string Facilities, string Specialrequest, string Eta, string Guest_name, string First_name, string Last_name, string Id, string Max_children, string Numberofguests, string Numberofchildren, string Numberofadults, string Roomstaystatus, string Roomreservation_id, string Totalbeforetax, string Totaltax, string Totalprice)
        {
            arrival_date = Arrival_date;
            departure_date = Departure_date;
            info = Info;
            facilities = Facilities;
            specialrequest = Specialrequest;
            eta = Eta;
            guest_name = Guest_name;
            first_name = First_name;
            last_name = Last_name;
            id = Id;
            max_children = Max_children;
            numberofguests = Numberofguests;
            numberofchildren = Numberofchildren;
            numberofadults = Numberofadults;
            roomstaystatus = Roomstaystatus;
            roomreservation_id = Roomreservation_id;
            totalbeforetax = Totalbeforetax;
            totaltax = Totaltax;
            totalprice = Totalprice;
        }
        public string arrival_date { get; set; }
        public string departure_date { get; set; }
        public string info { get; set; }
        public string facilities { get; set; }
        public string specialrequest { get; set; }
        public string eta { get; set; }
        public string guest_name { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string id { get; set; }
        /// <summary>
        /// Counts such as these are text, so a value like "2" must be parsed before any comparison
        /// or arithmetic.
        /// </summary>
        public string max_children { get; set; }
        public string numberofguests { get; set; }
        public string numberofchildren { get; set; }
        public string numberofadults { get; set; }
        public string roomstaystatus { get; set; }
        public string roomreservation_id { get; set; }
        /// <summary>
        /// The three totals are kept as given, and nothing checks that totalbeforetax plus totaltax
        /// equals totalprice.
        /// </summary>
        public string totalbeforetax { get; set; }
        public string totaltax { get; set; }
        public string totalprice { get; set; }
        /// <summary>
        /// None of the four lists below is created by either constructor, so callers must assign a
        /// list before adding items.
        /// </summary>
        public List<clsPrice> price { get; set; }
        public List<string> adults { get; set; }

        public List<clsAddon> addons { get; set; }

        public List<clsExtracomponent> extracomponents { get; set; }
    }
}
