using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    /// <summary>
    /// Wraps clsData under a top-level data field.
    /// </summary>
    [Guid("0B41ACD6-0B81-4F5C-8147-9101749098ED")]
    public class clsRoomTypesAndRatePlansResponse
    {
        public clsData data { get; set; }

        public clsRoomTypesAndRatePlansResponse()
        {
        }

        public clsRoomTypesAndRatePlansResponse(clsData Data)
        {
            data = Data;
        }
    }
}
