using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    

    /// <summary>
    /// A room type with the rate plans gathered by AddRoomType.
    /// </summary>
    [Guid("674a4562-4343-422a-8daf-dcd7ceb1f40c")]
    public class clsRoomType
    {
        public string id { get; set; }

        public string title { get; set; }

        public List<clsRatePlan> rate_plans { get; set; }

        public clsRoomType()
        {
        }

        public clsRoomType(string Id, string Title)
        {
            id = Id;
            title = Title;
        }
    }
}
