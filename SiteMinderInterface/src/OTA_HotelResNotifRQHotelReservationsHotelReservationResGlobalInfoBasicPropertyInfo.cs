/*
 * Maps the BasicPropertyInfo element that identifies the hotel for a reservation, using four
 * string attributes: chain code, brand code, hotel code and hotel name. Each attribute is written
 * only when its string is not null, so any subset of the four can appear.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoBasicPropertyInfo {
        
        /// <summary>
        /// A null value leaves the ChainCode attribute out entirely, and reading XML without that
        /// attribute leaves this field null.
        /// </summary>
        private string chainCodeField;
        
        private string brandCodeField;
        
        /// <summary>
        /// The hotel code is kept as text rather than a number, so leading zeros or letters in the
        /// code pass through unchanged.
        /// </summary>
        private string hotelCodeField;
        
        private string hotelNameField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ChainCode {
            get {
                return this.chainCodeField;
            }
            set {
                this.chainCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string BrandCode {
            get {
                return this.brandCodeField;
            }
            set {
                this.brandCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string HotelCode {
            get {
                return this.hotelCodeField;
            }
            set {
                this.hotelCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string HotelName {
            get {
                return this.hotelNameField;
            }
            set {
                this.hotelNameField = value;
            }
        }
    }
}
