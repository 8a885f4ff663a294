/*
 * Holds a country code's name and description as plain strings; unlike most sibling types it does
 * not derive from clsPmsBase.
 */
namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types
    
    [Guid("55980280-9B70-444B-ADC6-D6AA05A9C9D3")]
    public class clsPmsCountryCode  
    {
        public clsPmsCountryCode()
        {

        }

        public string CountryCodeName { get; set; }

        public string CountryCodeDescription { get; set; }
    }

    #endregion
}
