using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// Name and description of one preference value. It does not derive from clsPmsBase.
    /// </summary>
    [Guid("F0CBD0C1-3A15-4129-892C-4054EBD26F7F")]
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
