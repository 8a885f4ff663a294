/*
 * One room type with its rate plans. The constructor sets only id and title; AddRoomType then
 * attaches the pending rate-plan list, which is empty if no AddRatePlan came first.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    

    [Guid("6c0033b9-41b0-48fe-ac73-338f29c2841e")]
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
