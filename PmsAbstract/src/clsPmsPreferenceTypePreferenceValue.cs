/*
 * Stores a name and description pair for a preference value as two plain strings. Unlike most
 * types in this namespace, it does not derive from clsPmsBase.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("D0FD9919-D87D-4892-B635-CDE0B7497C18")]
    public class clsPmsPreferenceTypePreferenceValue
    {
        #region constructors

        public clsPmsPreferenceTypePreferenceValue()
        { }
        #endregion

        #region properties

        public string PreferenceTypePreferenceValueName { get; set; }

        public string PreferenceTypePreferenceValueDescription { get; set; }
        #endregion
    }
}
