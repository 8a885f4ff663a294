/*
 * Carries one loyalty-programme membership as a single element whose data sits entirely in
 * attributes: the membership and programme identifiers, the level, a remark and three dates. The
 * three DateTime values are value types, so each is paired with a Specified flag. That flag alone
 * decides whether the date attribute is written, and the serializer sets it on reading when the
 * attribute is present. Strings left null are simply omitted.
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
    public partial class OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerCustLoyalty {
        
        /// <summary>
        /// Holds DateTime.MinValue until assigned, so setting EffectiveDateSpecified to true
        /// without assigning a date writes that minimum value into the attribute.
        /// </summary>
        private System.DateTime effectiveDateField;
        
        /// <summary>
        /// Must be set alongside EffectiveDate when building a request, because the date setter
        /// leaves it unchanged. After deserialization, false here means the attribute was missing
        /// and the date field holds only its default.
        /// </summary>
        private bool effectiveDateFieldSpecified;
        
        /// <summary>
        /// Follows the same Specified rule as the effective date. Nothing here checks that it falls
        /// after EffectiveDate or SignupDate.
        /// </summary>
        private System.DateTime expireDateField;
        
        private bool expireDateFieldSpecified;
        
        /// <summary>
        /// Kept as a string, so identifiers with leading zeros or letters round-trip exactly as
        /// received.
        /// </summary>
        private string membershipIDField;
        
        /// <summary>
        /// LoyalLevel and LoyalLevelCode are separate attributes; neither is derived from or
        /// checked against the other.
        /// </summary>
        private string loyalLevelField;
        
        private string programIDField;
        
        private string loyalLevelCodeField;
        
        /// <summary>
        /// Uses the same pattern as the other dates: with SignupDateSpecified false the attribute
        /// is dropped, and reading such XML leaves this field at DateTime.MinValue.
        /// </summary>
        private System.DateTime signupDateField;
        
        private bool signupDateFieldSpecified;
        
        private string remarkField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified {
            get {
                return this.effectiveDateFieldSpecified;
            }
            set {
                this.effectiveDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime ExpireDate {
            get {
                return this.expireDateField;
            }
            set {
                this.expireDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ExpireDateSpecified {
            get {
                return this.expireDateFieldSpecified;
            }
            set {
                this.expireDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MembershipID {
            get {
                return this.membershipIDField;
            }
            set {
                this.membershipIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string LoyalLevel {
            get {
                return this.loyalLevelField;
            }
            set {
                this.loyalLevelField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ProgramID {
            get {
                return this.programIDField;
            }
            set {
                this.programIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string LoyalLevelCode {
            get {
                return this.loyalLevelCodeField;
            }
            set {
                this.loyalLevelCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime SignupDate {
            get {
                return this.signupDateField;
            }
            set {
                this.signupDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SignupDateSpecified {
            get {
                return this.signupDateFieldSpecified;
            }
            set {
                this.signupDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
    }
}
