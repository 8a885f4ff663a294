/*
 * One entry of the availability request: a type string and one group of changes with its request
 * id and hotel code. Each three-argument AddData call adds one.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("39414B0E-F932-40CD-B063-539433D41968")]
    public class clsDatum
    {
        public string type { get; set; }

        public clsChangeHighLevelAttributes attributes { get; set; }

        public clsDatum()
        {
        }

        public clsDatum(string Type, clsChangeHighLevelAttributes Attributes)
        {
            type = Type;
            attributes = Attributes;
        }
    }
}
