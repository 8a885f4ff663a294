/*
 * Wraps one clsData under a data key. ReturnRoomTypesAndRatePlans builds it from the result of the
 * last AddData(Type).
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("98D09AE0-2409-4199-8FED-FD8C287AA5E6")]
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
