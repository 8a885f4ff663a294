/*
 * Holds the reply to a door list call: status fields, clsMeta with paging, a list of clsDoorDatum
 * and a clsError slot that the constructor fills; clsFullDoorsResponse wraps it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("639ED510-14EB-4256-BCD8-04616946E567")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsDoorsResponse
    {
        public clsDoorsResponse()
        {
            thisError = new clsError();
        }

        public int status { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string description { get; set; }
        public clsMeta meta { get; set; }
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public IList<clsDoorDatum> data { get; set; }
        public clsError thisError { get; set; }
    }
}
