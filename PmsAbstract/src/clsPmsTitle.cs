/*
 * Stores a title as a name and description pair of plain strings. The class does not derive from
 * clsPmsBase.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("702BEF8C-5E5D-4378-924A-9EC513B904F2")]
    public class clsPmsTitle
    {
        #region constructors

        public clsPmsTitle()
        { }
        #endregion

        #region properties

        public string TitleName { get; set; }

        public string TitleDescription { get; set; }
        #endregion
    }
}
