/*
 * Holds only a success flag. When read with Newtonsoft, a JSON body with a success key fills it,
 * and other keys are ignored under default settings.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("648dd32c-f209-43a3-87b2-42855b9af758")]
    public class clsTestResponse
    {
        public bool success { get; set; }

        public clsTestResponse()
        {
        }

        public clsTestResponse(bool Success)
        {
            success = Success;
        }
    }
}
