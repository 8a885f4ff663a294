/*
 * Detail of one change: the room type or rate plan it covers, the date range, and the
 * availability, rates and stay restrictions. The value fields are nullable, so an instance made
 * with the parameterless constructor holds null in each of them, which Newtonsoft writes as null
 * by default.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    

    [Guid("CF066A85-E553-4B12-AC72-28C40B2B58D4")]
    public class clsChangeDetailAttributes
    {
        public string room_type_id { get; set; }

        public string date_from { get; set; }

        public string date_to { get; set; }

        public int? availability { get; set; }

        public string rate_plan_id { get; set; }

        /// <summary>
        /// Not set by the constructor; AddChange attaches the pending rates list right after
        /// building the object.
        /// </summary>
        public List<clsRate> rates { get; set; }

        public bool? stop_sell { get; set; }

        public bool? closed_to_arrival { get; set; }

        public bool? closed_to_departure { get; set; }

        public int? min_stay_arrival { get; set; }

        public int? min_stay_through { get; set; }

        public int? max_stay { get; set; }

        public clsChangeDetailAttributes()
        {
        }

        /// <summary>
        /// Sets eleven fields and gives every nullable one a value, so none is left null this way.
        /// Example: Max_stay 0 is written as 0, not left out.
        /// </summary>
        public clsChangeDetailAttributes(string Room_type_id, string Date_from, string Date_to, int Availability, string Rate_plan_id, bool Stop_sell, bool Closed_to_arrival, bool Closed_to_departure, int Min_stay_arrival, int Min_stay_through, int Max_stay)
        {
            room_type_id = Room_type_id;
            date_from = Date_from;
            date_to = Date_to;
            availability = Availability;
            rate_plan_id = Rate_plan_id;
            stop_sell = Stop_sell;
            closed_to_arrival = Closed_to_arrival;
            closed_to_departure = Closed_to_departure;
            min_stay_arrival = Min_stay_arrival;
            min_stay_through = Min_stay_through;
            max_stay = Max_stay;
        }
    }
}
