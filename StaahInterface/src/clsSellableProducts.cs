/*
 * Groups sellable products under one hotel id; the constructor sets only hotelid, leaving
 * SellableProduct null until a list is assigned.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace StaahInterface
{
    [Guid("D38A8F05-7BDE-4B26-9633-23AA5CA21710")]
    public class clsSellableProducts
    {
        public clsSellableProducts() { }
        public clsSellableProducts(string Hotelid)
        {
            hotelid = Hotelid;
        }
        public string hotelid { get; set; }
        public List<clsSellableProduct> SellableProduct { get; set; }
    }
}
