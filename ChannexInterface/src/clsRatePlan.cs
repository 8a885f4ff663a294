/*
 * One rate plan listed under a room type: id, title, sell mode, maximum persons, currency and a
 * read-only flag. AddRatePlan builds these, and AddRoomType attaches the pending group to a room
 * type's rate_plans. max_persons and read_only are non-nullable, so they are always written, 0 and
 * false included.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("674a4562-4343-422a-8daf-dcd7ceb1f40c")]
    public class clsRatePlan
    {
        public string id { get; set; }

        public string title { get; set; }

        public string sell_mode { get; set; }

        public int max_persons { get; set; }

        public string currency { get; set; }

        public bool read_only { get; set; }

        public clsRatePlan()
        {
        }

        public clsRatePlan(string Id, string Title, string Sell_mode, int Max_persons, string Currency, bool Read_only)
        {
            id = Id;
            title = Title;
            sell_mode = Sell_mode;
            max_persons = Max_persons;
            currency = Currency;
            read_only = Read_only;
        }
    }
}
