/*
 * Holds the page links of a paged reply (self, first, prev, next and last) as strings inside
 * clsPagination; each stays null unless set.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("F1987908-A904-4CF7-801F-20EF2CCCF9E8")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsLinks
    {
        public clsLinks() { }

        public string self { get; set; }
        public string first { get; set; }
        public string prev { get; set; }
        public string next { get; set; }
        public string last { get; set; }
    }
}
