/*
 * Holds one audit trail record, with door, date and time kept as strings and incidence, direction
 * and card copy as enums; ToString reports only command, door, date, time and incidence type,
 * leaving card, staff and error fields out.
 */
namespace ProAccessSpaceInterface.Model
{
    public class AuditTrail
    {
        public string CommandName { set; get; }
        public string Door { set; get; }
        public string Date { set; get; }
        public string Time { set; get; }
        public clsAuditTrailEnums.TypeOfIncidence IncidenceType { set; get; }
        public clsAuditTrailEnums.DirectionOfOpening DirectionOfOpening { set; get; }
        public string CardIdentification { set; get; }
        public clsAuditTrailEnums.CopyNumberOfCard CopyNumberOfCard { set; get; }
        public string NameOfStaff { set; get; }
        public string ErrorMessage { set; get; }

        public override string ToString()
        {
            return "Command " + CommandName + ",Door " + Door + ",Date " + Date + ",Time " + Time + ", IncidenceType " + IncidenceType.ToString();
        }
    }
}
