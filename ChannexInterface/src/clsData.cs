/*
 * A type string plus the room types attributes. AddData(Type) builds one, and
 * clsRoomTypesAndRatePlansResponse wraps it under data.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("0B41ACD6-0B81-4F5C-8147-9101749098ED")]
    public class clsData
    {
        public string type { get; set; }

        public clsAttributes attributes { get; set; }

        public clsData()
        {
        }

        public clsData(string Type, clsAttributes Attributes)
        {
            type = Type;
            attributes = Attributes;
        }
    }
}
