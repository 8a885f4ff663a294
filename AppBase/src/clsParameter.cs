/*
 * Holds one name/value pair of strings; the parameterless constructor leaves both null and the
 * other constructor sets both.
 */
using System;
using System.Runtime.InteropServices;

namespace AppBase
{
    [Guid("70C6D982-CEFE-4BEC-875F-04B42F653E74")]
    public class clsParameter
    {
        public clsParameter()
        {

        }

        public clsParameter(string parameterName, string parameterValue)
        {
            ParameterName = parameterName;
            ParameterValue = parameterValue;
        }

        public string ParameterName { get; set; }
        public string ParameterValue { get; set; }
    }
}
