/*
 * Describes a service booked with a reservation: pricing type, category and inventory codes, an
 * inclusive flag, quantity, a service reference, and identifier fields. The constructor copies its
 * nine arguments as given. The Price, ServiceDetails and SpecialRequests lists are not created by
 * either constructor, so readers must allow for null.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("D294C28C-5E2C-4ACD-B921-B3E4B7972F48")]
    public class clsPmsServiceType : clsPmsBase
    {
        #region constructors

        public clsPmsServiceType()
        { }

        /// <summary>
        /// Quantity arrives as a string and is not parsed. Type is an int kept apart from the
        /// string Id and ID_Context, and no relationship between them is enforced.
        /// </summary>
        public clsPmsServiceType(string servicePricingType, string serviceCategoryCode, string serviceInventoryCode, clsPmsBase.yesUnknownNoType inclusive, string quantity, clsPmsServiceRph serviceRph, int type, string id, string iD_Context)
        {
            this.ServicePricingType = servicePricingType;
            this.ServiceCategoryCode = serviceCategoryCode;
            this.ServiceInventoryCode = serviceInventoryCode;
            this.Inclusive = inclusive;
            this.Quantity = quantity;
            this.ServiceRph = serviceRph;
            this.Type = type;
            this.Id = id;
            this.ID_Context = iD_Context;
        }
        #endregion

        #region properties

        public string ServicePricingType { get; set; }

        public string ServiceCategoryCode { get; set; }

        public string ServiceInventoryCode { get; set; }

        public clsPmsBase.yesUnknownNoType Inclusive { get; set; }

        public string Quantity { get; set; }

        /// <summary>
        /// Keeps the reference passed in, so later changes to that clsPmsServiceRph object are
        /// visible here.
        /// </summary>
        public clsPmsServiceRph ServiceRph { get; set; }

        public int Type { get; set; }

        public string Id { get; set; }

        public string ID_Context { get; set; }

        /// <summary>
        /// Holds one entry per price line, each with its own age qualifier and amounts.
        /// </summary>
        public System.Collections.Generic.List<clsPmsServiceTypePrice> Price { get; set; }

        public System.Collections.Generic.List<clsPmsServiceDetail> ServiceDetails { get; set; }

        public System.Collections.Generic.List<clsPmsSpecialRequest> SpecialRequests { get; set; }
        #endregion
    }
}
