/*
 * Three audit trail request kinds, numbered 0 to 2.
 */
namespace ProAccessSpaceInterface.Model
{
    public enum AuditTrailRequestType {AUDIT_TRAIL_OLD=0,AUDIT_TRAIL_NEXT=1,AUDIT_TRAIL_RESEND=2};
}
