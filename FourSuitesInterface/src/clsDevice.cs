/*
 * Holds the url and id of the device attached to a door; clsDoorDatum.device carries it, and both
 * values are plain strings.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("46C3ED8A-B7A8-414F-AFA7-AAB4AE255130")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsDevice
    {
        public clsDevice() { }

        public string url { get; set; }
        public string id { get; set; }
    }
}
