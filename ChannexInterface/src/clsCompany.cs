/*
 * Company details for a customer: title, number and number type, all plain strings. AddCustomer
 * always builds one, so a customer built there always carries a company object, possibly with
 * empty fields.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("6034BBF2-D5D7-4627-83F2-6351436B6A3C")]
    public class clsCompany
    {
        public string title { get; set; }

        public string number { get; set; }

        public string number_type { get; set; }

        public clsCompany()
        {
        }

        public clsCompany(string Title, string Number, string Number_type)
        {
            title = Title;
            number = Number;
            number_type = Number_type;
        }
    }
}
