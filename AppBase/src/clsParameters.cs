/*
 * Wraps a list of clsParameter pairs; Parameters stays null until a caller assigns a list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace AppBase
{
    [Guid("34DDE0BD-48FA-4DF8-89D6-44DD513913A1")]
    public class clsParameters
    {
        public clsParameters()
        {

        }

        public IList<clsParameter> Parameters { get; set; }
    }
}
