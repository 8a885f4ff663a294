/*
 * Result of a check-in call. The constructor creates both the check-in details and the error
 * object, so neither is null on a new instance.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("E67473B1-4CA9-4E21-BAD6-72FC8E5BBCE4")]
    public class clsGetCheckInResponse
    {
        public clsGetCheckInResponse()
        {
            this.PmsCheckInComplete = new PmsAbstract.clsPmsCheckInComplete();
            thisError = new AppBase.clsError();
        }

        public PmsAbstract.clsPmsCheckInComplete PmsCheckInComplete { get; set; }

        public AppBase.clsError thisError { get; set; }
    }
}
