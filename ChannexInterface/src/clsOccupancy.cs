/*
 * Guest counts for one booked room by age group. AddRoom builds this from its arguments; the
 * counts are plain ints and are not checked, so zero or negative values pass through unchanged.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("775C52F9-8A55-4B99-9A75-1EC35DC14732")]
    public class clsOccupancy
    {
        public int adults { get; set; }

        public int children { get; set; }

        public int infants { get; set; }

        public clsOccupancy()
        {
        }

        public clsOccupancy(int Adults, int Children, int Infants)
        {
            adults = Adults;
            children = Children;
            infants = Infants;
        }
    }
}
