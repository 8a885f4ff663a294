/*
 * Pairs an audit trail response with an error result. The constructor creates both, so neither
 * property starts null, though the inner AuditTrail does.
 */
using AppBase;
using ProAccessSpaceInterface.Model;

namespace ProAccessSpaceInterface
{
    public class clsAuditTrailSaltoAppResponse
    {
        public clsAuditTrailSaltoAppResponse()
        {
            thisAuditTrailResponse = new clsAuditTrailResponse();
            thisError = new clsError();
        }
        public clsAuditTrailResponse thisAuditTrailResponse { get; set; }
        public clsError thisError { get; set; }
    }
}
