/*
 * Carries the outcome of setting preference values: a third-party result and an error object, both
 * created up front, plus an optional list of preference-value responses.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using AppBase;
using AppBase.VeldariaSync;
using PmsAbstract;

namespace WebPreferenceValuesInterface
{
    [GuidAttribute("A2B90144-8D78-45F8-A8ED-004E1E660538")]
    public class clsSetPreferenceValuesResponse
    {
        public ThirdPartyResponse thisSetPreferenceValuesResult { get; set; }
  
        /// <summary>
        /// The constructor leaves this null, so readers must check it before enumerating.
        /// </summary>
        public IList<clsGetPmsPreferenceTypePreferenceValuesResponse> GetPreferenceValuesResponses { get; set; }
        
        public clsError thisError { get; set; }
  
        public clsSetPreferenceValuesResponse() 
        {
            thisSetPreferenceValuesResult = new ThirdPartyResponse();
            thisError = new clsError();
        }
    }
}
