using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    /// <summary>
    /// An extra service on a booking. Room_index links the service to a room; the constructor
    /// without it sets room_index to int.MinValue.
    /// </summary>
    [Guid("EA232A9C-C7F6-47BF-B695-B832EB2AB201")]
    public class clsService
    {
        public string type { get; set; }

        public string total_price { get; set; }

        public string price_per_unit { get; set; }

        public string price_mode { get; set; }

        public int persons { get; set; }

        public int nights { get; set; }

        public string name { get; set; }

        /// <summary>
        /// int.MinValue means no room, and room_index is then left out of the JSON.
        /// </summary>
        [DefaultValue(int.MinValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int room_index { get; set; }

        public clsService()
        {
        }

        public clsService(string Type, string Total_price, string Price_per_unit, string Price_mode, int Persons, int Nights, string Name, int Room_index)
        {
            type = Type;
            total_price = Total_price;
            price_per_unit = Price_per_unit;
            price_mode = Price_mode;
            persons = Persons;
            nights = Nights;
            name = Name;
            room_index = Room_index;
        }

        public clsService(string Type, string Total_price, string Price_per_unit, string Price_mode, int Persons, int Nights, string Name)
        {
            type = Type;
            total_price = Total_price;
            price_per_unit = Price_per_unit;
            price_mode = Price_mode;
            persons = Persons;
            nights = Nights;
            name = Name;
            room_index = int.MinValue;
        }
    }
}
