/*
 * Groups the services booked with a reservation: a list of Service entries and a list of
 * ServiceCategory entries, both serialized by XmlSerializer as repeated child elements directly
 * under this element.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationServices {
        
        /// <summary>
        /// XmlElement flattens the array, so each item becomes a Service element with no wrapper;
        /// null writes none.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationServicesService[] serviceField;
        
        /// <summary>
        /// ServiceCategoryCode strings inside Service entries are not checked against these
        /// categories here; the two arrays are independent.
        /// </summary>
        private OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceCategory[] serviceCategoryField;
        
        /// <remarks/>
        [XmlElementAttribute("Service")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationServicesService[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ServiceCategory")]
        public OTA_HotelResNotifRQHotelReservationsHotelReservationServicesServiceCategory[] ServiceCategory {
            get {
                return this.serviceCategoryField;
            }
            set {
                this.serviceCategoryField = value;
            }
        }
    }
}
