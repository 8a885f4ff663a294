/*
 * Models one special request on a room stay for XmlSerializer: two strings become XML attributes
 * on the element and a third becomes a child Text element.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStaySpecialRequest {
        
        /// <summary>
        /// RequestCode and CodeContext are string attributes; a null value drops the attribute from
        /// the output, so no Specified flag is needed as it is for value types.
        /// </summary>
        private string requestCodeField;
        
        private string codeContextField;
        
        /// <summary>
        /// Stored as a child element, not as text content, because the property has no XmlText
        /// attribute.
        /// </summary>
        private string textField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string RequestCode {
            get {
                return this.requestCodeField;
            }
            set {
                this.requestCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CodeContext {
            get {
                return this.codeContextField;
            }
            set {
                this.codeContextField = value;
            }
        }
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
