/*
 * Price for one date in a booked room, with the rate plan code it was priced under. Date and price
 * are strings passed through as given; AddDay builds these for the next AddRoom.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("7FB20BA2-0AA5-4B82-9943-51AA1A10F38E")]
    public class clsDay
    {
        public string date { get; set; }

        public string price { get; set; }

        public string rate_plan_code { get; set; }

        public clsDay()
        {
        }

        public clsDay(string Date, string Price, string Rate_plan_code)
        {
            date = Date;
            price = Price;
            rate_plan_code = Rate_plan_code;
        }
    }
}
