/*
 * Wraps a single room string in an object; the constructor copies it unchanged, and the
 * parameterless constructor leaves room null.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    [ComVisible(true), Guid("84DF1606-9D41-48F8-AD72-A6FE2BE2F460")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsRoom
    {
        public clsRoom() { }

        public clsRoom(string Room)
        {
            room = Room;
        }

        public string room { get; set; }
    }
}
