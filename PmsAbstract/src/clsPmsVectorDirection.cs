/*
 * Stores a direction as an enum value and a free-text alternative. The class does not enforce that
 * the text is used only with a particular enum member.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("26D1E7FA-491B-4ACD-9018-F40A168969EF")]
    public class clsPmsVectorDirection : clsPmsBase
    {
        #region constructors

        public clsPmsVectorDirection()
        { }

        public clsPmsVectorDirection(clsPmsBase.pmsVectorDirectionType vectorDirection, string otherVectorDirection)
        {
            this.VectorDirection = vectorDirection;
            this.OtherVectorDirection = otherVectorDirection;
        }
        #endregion

        #region properties

        public clsPmsBase.pmsVectorDirectionType VectorDirection { get; set; }

        public string OtherVectorDirection { get; set; }
        #endregion
    }
}
