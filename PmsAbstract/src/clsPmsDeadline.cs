/*
 * Describes a deadline either as an absolute DateTime or as an offset made of a unit, a multiplier
 * and a drop time; the class stores all four without checking which form applies.
 */
namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types
    /// <summary>
    /// Type "Deadline"
    /// </summary>
    [Guid("F1B0D086-EB1B-4DBB-98B8-5138E8C7C539")]
    public class clsPmsDeadline : clsPmsBase
    {
        public clsPmsDeadline()
        {

        }
        /// <summary>
        /// Takes both forms at once, so a caller using only one of them must still pass values for
        /// the other.
        /// </summary>
        public clsPmsDeadline(DateTime absoluteDeadline, 
                              string offsetTimeUnit, 
                              int offsetUnitMultiplier, 
                              string offsetDropTime)
        {
            AbsoluteDeadline = absoluteDeadline;
            OffsetTimeUnit = offsetTimeUnit;
            OffsetUnitMultiplier = offsetUnitMultiplier;
            OffsetDropTime = offsetDropTime;
        }


        public DateTime AbsoluteDeadline { get; set; }

        public string OffsetTimeUnit { get; set; }

        public int OffsetUnitMultiplier { get; set; }

        public string OffsetDropTime { get; set; }
    }

    #endregion
}
