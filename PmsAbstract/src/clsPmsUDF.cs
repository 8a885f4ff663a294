/*
 * Stores a user-defined field as a name and description pair of plain strings. The class does not
 * derive from clsPmsBase.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("2913DA36-2503-42C9-B46C-0E081FE7EF24")]
    public class clsPmsUDF
    {
        #region constructors

        public clsPmsUDF()
        { }
        #endregion

        #region properties

        public string UDFName { get; set; }

        public string UDFDescription { get; set; }
        #endregion
    }
}
