/*
 * Stores a points value for a stay window given by start date, end date and a duration string. The
 * constructor copies all three stay values independently. The duration is never derived from or
 * checked against the two dates.
 */
using System;

namespace PmsAbstract
{
    public class clsPmsTimeSpanPoints : clsPmsBase
    {
        #region constructors

        public clsPmsTimeSpanPoints()
        { }

        public clsPmsTimeSpanPoints(int points, System.DateTime stayDateStart, System.DateTime stayDateEnd, string stayDateDuration)
        {
            this.Points = points;
            this.StayDateStart = stayDateStart;
            this.StayDateDuration = stayDateDuration;
            this.StayDateEnd = stayDateEnd;
        }

        #endregion

        #region properties

        public int Points { get; set; }

        public System.DateTime StayDateStart { get; set; }

        public System.DateTime StayDateEnd { get; set; }

        public string StayDateDuration { get; set; }
        #endregion
    }
}
