/*
 * One availability or rate change: a type string plus its detail attributes. AddChange builds one
 * per call and adds it to the pending changes list.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("7E72FEEB-996A-4A9E-A515-56799A46AC4A")]
    public class clsChange
    {
        public string type { get; set; }

        public clsChangeDetailAttributes attributes { get; set; }

        public clsChange()
        {
        }

        public clsChange(string Type, clsChangeDetailAttributes Attributes)
        {
            type = Type;
            attributes = Attributes;
        }
    }
}
