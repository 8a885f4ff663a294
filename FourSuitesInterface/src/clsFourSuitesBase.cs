/*
 * Extends clsAppBase with a public name field that its only constructor fills.
 */
using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    using AppBase;

    using RestSharp;
    using RestSharp.Authenticators;

    [ComVisible(true), Guid("3D4B1E76-0786-42B8-A046-CB95E421E6C4")]
    [ComSourceInterfaces(typeof(IPmsStandard))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Serializable]
    public class clsFourSuitesBase : clsAppBase
    {
        public string thisClassName;

        /// <summary>
        /// With no parameterless constructor, COM clients cannot create this class directly, and
        /// derived classes must pass a name.
        /// </summary>
        public clsFourSuitesBase(string Name)
        {
            thisClassName = Name;
        }
    }
}
