/*
 * Holds a membership reference for a room stay as two string attributes, AccountID and
 * ProgramCode. XmlSerializer writes each one only when it is non-null, and leaves the property
 * null when the attribute is missing from the input.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationRoomStayMembership {
        
        /// <summary>
        /// Kept as a string, so leading zeros or letters in an identifier pass through unchanged.
        /// </summary>
        private string accountIDField;
        
        private string programCodeField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ProgramCode {
            get {
                return this.programCodeField;
            }
            set {
                this.programCodeField = value;
            }
        }
    }
}
