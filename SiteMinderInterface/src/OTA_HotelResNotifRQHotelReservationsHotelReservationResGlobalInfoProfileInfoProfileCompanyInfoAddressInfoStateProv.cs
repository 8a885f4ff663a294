/*
 * Maps a StateProv inside an address for XmlSerializer; the state or province name is the
 * element's text content and StateCode is an attribute on it.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

// XmlSerializer class, laid out as xsd.exe lays out its classes.

namespace SiteMinderInterface
{
    /// <remarks/>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfoStateProv {
        
        /// <summary>
        /// XmlText makes this string the element body, so Value "Ontario" with StateCode "ON" gives
        /// &lt;StateProv StateCode="ON"&gt;Ontario&lt;/StateProv&gt;.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Null omits the StateCode attribute, while the text is still written.
        /// </summary>
        private string stateCodeField;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
            }
        }
    }
}
