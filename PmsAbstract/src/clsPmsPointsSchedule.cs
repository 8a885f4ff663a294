/*
 * Pairs a date range with an integer points count; the parameterless constructor leaves both dates
 * at DateTime.MinValue and PointsRequired at zero.
 */
using System;

namespace PmsAbstract
{
    /// <summary>
    /// PointsSchedules
    /// </summary>
    public class clsPmsPointsSchedule : clsPmsBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public clsPmsPointsSchedule()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="beginDate">BeginDate</param>
        /// <param name="endDate">EndDate</param>
        /// <param name="pointsRequired">PointsRequired</param>
        public clsPmsPointsSchedule(DateTime beginDate, DateTime endDate, int pointsRequired)
        {
            // Arguments are copied unchanged, with no check that BeginDate comes before EndDate or
            // that the points count is positive.
            BeginDate = beginDate;
            EndDate = endDate;
            PointsRequired = pointsRequired;
        }

        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int PointsRequired { get; set; }
    }
}
