/*
 * Guest details placed in a booking: name, contact and address fields as plain strings, plus a
 * company and a meta block. AddCustomer fills every field through the full constructor.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("E3FF7E7F-40BB-4C98-B9D1-8F0DBEF8E668")]
    public class clsCustomer
    {
        public string name { get; set; }

        public string surname { get; set; }

        public string country { get; set; }

        public string city { get; set; }

        public string address { get; set; }

        public string zip { get; set; }

        public string mail { get; set; }

        public string phone { get; set; }

        public string language { get; set; }

        /// <summary>
        /// Company object; it is null only when the parameterless constructor is used and nothing
        /// sets it.
        /// </summary>
        public clsCompany company { get; set; }

        /// <summary>
        /// Virtual card values. AddCustomer builds this block whatever the arguments, unlike
        /// AddGuarantee, which can leave its meta null.
        /// </summary>
        public clsMeta meta { get; set; }

        public clsCustomer()
        {
        }

        public clsCustomer(string Name, string Surname, string Country, string City, string Address, string Zip, string Mail, string Phone, string Language, clsCompany Company, clsMeta Meta)
        {
            name = Name;
            surname = Surname;
            country = Country;
            city = City;
            address = Address;
            zip = Zip;
            mail = Mail;
            phone = Phone;
            language = Language;
            company = Company;
            meta = Meta;
        }
    }
}
