/*
 * Returns pay routing data as two lists, booking pay routings and available pay methods, both null
 * until assigned since the constructor sets nothing.
 */
namespace PmsAbstract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using AppBase;

    #region OTA Types

    [Guid("BE69B705-32DD-48C5-89C5-BF83AF11063B")]
    public class clsPmsPayRoutingResponse : clsPmsBase
    {
        public clsPmsPayRoutingResponse()
        {

        }

        public List<clsPmsBookingPayRouting> PmsBookingPayRoutings { get; set; }

        public List<clsPmsBookingPayMethod> PayMethods { get; set; }
    }
    #endregion
}
