/*
 * Holds the metadata block carried by each status-bearing reply class: API version and language as
 * strings, and a clsPagination object for paged lists.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("C0539C6A-0758-41C4-9EBE-1DB0611A641E")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsMeta
    {
        public clsMeta() { }

        public string apiVersion { get; set; }
        public string language { get; set; }
        public clsPagination pagination { get; set; }
    }
}
