/*
 * Describes a relative position as a direction object plus a distance object, both held by
 * reference. The empty constructor leaves both null.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("6E646036-23AE-409F-B488-B0A4E8B71812")]
    public class clsPmsVector : clsPmsBase
    {
        #region "constructors"

        public clsPmsVector()
        { }

        public clsPmsVector(clsPmsVectorDirection direction, clsPmsVectorDistance distance)
        {
            this.Direction = direction;
            this.Distance = distance;
        }
        #endregion

        #region "properties"

        public clsPmsVectorDirection Direction { get; set; }

        public clsPmsVectorDistance Distance { get; set; }
        #endregion

    }
}
