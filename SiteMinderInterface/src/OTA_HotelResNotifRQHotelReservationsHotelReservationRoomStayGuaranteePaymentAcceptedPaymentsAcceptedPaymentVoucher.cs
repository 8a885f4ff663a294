/*
 * Holds an optional integer SeriesCode attribute for an accepted payment voucher, paired with a
 * presence flag.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayGuaranteePaymentAcceptedPaymentsAcceptedPaymentVoucher {
        
        private int seriesCodeField;
        
        /// <summary>
        /// Must be true for SeriesCode to be written. SeriesCode = 7 with this false yields an
        /// empty Voucher element, and reading the attribute sets it to true.
        /// </summary>
        private bool seriesCodeFieldSpecified;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int SeriesCode {
            get {
                return this.seriesCodeField;
            }
            set {
                this.seriesCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SeriesCodeSpecified {
            get {
                return this.seriesCodeFieldSpecified;
            }
            set {
                this.seriesCodeFieldSpecified = value;
            }
        }
    }
}
