using System;
using System.Runtime.InteropServices;

namespace FourSuitesInterface
{
    /// <summary>
    /// The COM event interface that the classes of this part name in [ComSourceInterfaces]. No
    /// class raises events through it, so it has no members.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmsStandard
    {
    }
}
