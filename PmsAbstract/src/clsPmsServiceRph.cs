/*
 * Holds a single integer reference number, Rph, which is zero when built with the parameterless
 * constructor; no range is checked.
 */
namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    [Guid("B3F0508C-12F8-40C8-A81C-0249916812B6")]
    public class clsPmsServiceRph : clsPmsBase
    {
        public clsPmsServiceRph()
        {

        }

        public clsPmsServiceRph(int rph)
        {
            Rph = rph;
        }

        public int Rph { get; set; }
        
    }
    #endregion
}
