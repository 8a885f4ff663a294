/*
 * Holds the paging numbers for list replies: current and last page, page size, the range shown and
 * the total, plus a clsLinks block.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("0E84C4DF-2564-426F-A1AE-C3E723F361E9")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsPagination
    {
        public clsPagination() { }

        /// <summary>
        /// Every count defaults to zero until set, so a zero total cannot tell an empty list from
        /// unset data.
        /// </summary>
        public int currentPage { get; set; }
        public int limit { get; set; }
        public int from { get; set; }
        public int to { get; set; }
        public int lastPage { get; set; }
        public int total { get; set; }
        public clsLinks links { get; set; }
    }
}
