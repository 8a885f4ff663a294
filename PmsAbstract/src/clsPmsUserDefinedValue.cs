/*
 * Stores a named user-defined value with a type string and three value slots: numeric, date and
 * string. The constructor sets all three slots regardless of ValueType.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("564BD1D5-C777-4E16-AC37-00244E9AAB55")]
    public class clsPmsUserDefinedValue : clsPmsBase
    {
        #region  constructors

        public clsPmsUserDefinedValue()
        { }

        /// <summary>
        /// No check ties the filled slot to ValueType. For example, a ValueType naming a number
        /// still keeps whatever date and string were passed alongside it.
        /// </summary>
        public clsPmsUserDefinedValue(string valueName, string valueType, decimal numericValue, System.DateTime dateTimeValue, string stringValue)
        {
            this.ValueName = valueName;
            this.ValueType = valueType;
            this.NumericValue = numericValue;
            this.DateTimeValue = dateTimeValue;
            this.StringValue = stringValue;
        }
        #endregion

        #region properties

        public string ValueName { get; set; }

        public string ValueType { get; set; }

        public decimal NumericValue { get; set; }

        public System.DateTime DateTimeValue { get; set; }

        public string StringValue { get; set; }
        #endregion
    }
}
