/*
 * One rate within a change: the amount as a string, a currency, a fraction size and an occupancy
 * count. AddRate builds these, and AddChange attaches the pending group to a change's rates.
 * Values pass through unchecked.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("aedc79fe-350a-440c-8a94-a2a5d86b9cd1")]
    public class clsRate
    {
        public string rate { get; set; }

        public string currency { get; set; }

        public int fraction_size { get; set; }

        public int occupancy { get; set; }

        public clsRate()
        {
        }

        public clsRate(string Rate, string Currency, int Fraction_size, int Occupancy)
        {
            rate = Rate;
            currency = Currency;
            fraction_size = Fraction_size;
            occupancy = Occupancy;
        }
    }
}
