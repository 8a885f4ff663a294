/*
 * Wraps one service price, whose only content is a Total child element handled by XmlSerializer.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePrice {
        
        /// <summary>
        /// Null leaves the Price element empty; a set Total is written as a nested Total element
        /// with amounts, currency and taxes.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotal totalField;
        
        /// <remarks/>
        public OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServicePriceTotal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
