/*
 * Pairs an attraction-info enum value with a free-text field for an info type outside that enum.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("93EE40A2-CA9E-44A0-9E8E-452C640C9162")]
    public class clsPmsAttractionInfo : clsPmsBase
    {
        public clsPmsAttractionInfo() : base()
        {
        }
        /// <summary>
        /// Stores both values as given; nothing here requires the text to be set for any enum
        /// value.
        /// </summary>
        public clsPmsAttractionInfo(pmsAttractionInfoType attractionInfoType, string otherAttractionInfoType)
        : base()
        {
            this.AttractionInfoType = attractionInfoType; 
            this.OtherAttractionInfoType = otherAttractionInfoType;
        }
        public pmsAttractionInfoType AttractionInfoType { get; set; }
        /// <summary>
        /// Free text kept next to the enum; the two fields are not checked against each other.
        /// </summary>
        public string OtherAttractionInfoType { get; set; }
    }
}
