/*
 * Pairs a privacy option type with a yes/unknown/no answer. The empty constructor leaves both
 * enums at their zero value.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("05874348-1D9E-4B50-8D5C-7918F8809101")]
    public class clsPmsPrivacy : clsPmsBase
    {
        #region constructors

        public clsPmsPrivacy()
        { }

        /// <summary>
        /// Copies the option and its value as given. Any combination of the two enums is accepted.
        /// </summary>
        public clsPmsPrivacy(clsPmsBase.pmsPrivacyOptionTypeOptionType optionType, clsPmsBase.yesUnknownNoType optionValue)
        {
            this.OptionType = optionType;
            this.OptionValue = optionValue;
        }
        #endregion

        #region properties

        public clsPmsBase.pmsPrivacyOptionTypeOptionType OptionType { get; set; }

        public clsPmsBase.yesUnknownNoType OptionValue { get; set; }
        #endregion
    }
}
