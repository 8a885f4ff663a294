/*
 * Carries a single Model.AuditTrail value, which stays null until a caller assigns it.
 */
namespace ProAccessSpaceInterface
{
    public class clsAuditTrailResponse
    {
        public clsAuditTrailResponse()
        {

        }
        public Model.AuditTrail AuditTrail { get; set; }
    }
}
