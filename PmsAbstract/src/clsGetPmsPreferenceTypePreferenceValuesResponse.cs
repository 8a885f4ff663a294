/*
 * Carries a list of clsPmsPreferenceTypePreferenceValue entries, pairing preference types with
 * their values, together with a clsError.
 */
using System;
using System.Collections.Generic;

using AppBase;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("B3B782AE-9478-43A4-BD60-705EAB20CC8D")]
    public class clsGetPmsPreferenceTypePreferenceValuesResponse
    {
        public clsGetPmsPreferenceTypePreferenceValuesResponse()
        {
            // The value list is not created here and stays null until set.
            this.thisError = new clsError();
        }
        public List<PmsAbstract.clsPmsPreferenceTypePreferenceValue> PmsPreferenceTypePreferenceValues { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}
