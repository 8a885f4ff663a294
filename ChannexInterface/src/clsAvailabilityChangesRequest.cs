/*
 * Top level of the availability-change payload: a list of clsDatum groups, each with its own
 * request id, hotel code and changes. ReturnAvailabilityChanges sets data.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using AppBase;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("e91becbd-b2aa-4530-9253-bfdc83219203")]
    public class clsAvailabilityChangesRequest
    {
        public List<clsDatum> data { get; set; }

        public clsAvailabilityChangesRequest()
        {
        }
    }
}
