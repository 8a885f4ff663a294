/*
 * Stores a distance as a double value with an enum unit and a free-text alternative unit. The
 * value is not checked for sign, and no unit conversion is done.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("B8F8673B-11BA-42D3-8E97-59A3408436D2")]
    public class clsPmsVectorDistance : clsPmsBase
    {
        #region constructors

        public clsPmsVectorDistance()
        { }

        public clsPmsVectorDistance(clsPmsBase.pmsDistanceUnitType distanceUnit, string otherDistanceUnit, double value)
        {
            this.DistanceUnit = distanceUnit;
            this.OtherDistanceUnit = otherDistanceUnit;
            this.Value = value;
        }
        #endregion

        #region properties

        public clsPmsBase.pmsDistanceUnitType DistanceUnit { get; set; }

        public string OtherDistanceUnit { get; set; }

        /// <summary>
        /// A plain double in whatever unit the two unit properties describe.
        /// </summary>
        public double Value { get; set; }
        #endregion
    }
}
