/*
 * Holds one name string for a rate plan description, which can be set through the constructor or
 * assigned later through the property.
 */
using System;
using System.Web;

using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Net.Mail;

namespace StaahInterface
{
    /// <summary>
    /// A fixed GUID gives the class a stable identity when it is exposed through COM interop.
    /// </summary>
    [Guid("B5FBE596-8D84-4E85-90F7-35AE7C66A66A")]
    public class clsRatePlanDescription
    {
        /// <summary>
        /// Leaves Name null until it is assigned.
        /// </summary>
        public clsRatePlanDescription()
        {

        }

        public clsRatePlanDescription(String name)
        {
            this.Name = name;
        }

        public String Name { get; set; }
    }
}
