/*
 * Groups a list of changes under one request id and hotel code. The constructor sets only the two
 * strings; the three-argument AddData then attaches the pending changes list, and without that,
 * changes stays null.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    

    [Guid("3D1B05D1-4573-4E1C-A305-94826E542518")]
    public class clsChangeHighLevelAttributes
    {
        public string request_id { get; set; }

        public string hotel_code { get; set; }

        public List<clsChange> changes { get; set; }

        public clsChangeHighLevelAttributes()
        {
        }

        public clsChangeHighLevelAttributes(string Request_id, string Hotel_code)
        {
            request_id = Request_id;
            hotel_code = Hotel_code;
        }
    }
}
