/*
 * Wraps a list of ids with an error object. The constructor always creates the error object, but
 * IdList starts null until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("508A1E3E-74CC-45A8-897A-C3288A30EBC7")]
    public class clsGeneralResponse
    {
        public clsGeneralResponse()
        {
            this.thisError = new AppBase.clsError();
        }

        public AppBase.clsError thisError { get; set; }

        public List<PmsAbstract.clsPmsId> IdList { get; set; }
    }
}
