/*
 * Holds one clsSellableProducts value as the request body; the parameterless constructor leaves it
 * null until the property is set.
 */
using System;
using System.Runtime.InteropServices;

namespace StaahInterface
{
    /// <summary>
    /// The Guid attribute gives the class a fixed COM identity.
    /// </summary>
    [Guid("F585F179-FA76-4A66-88F1-50AF0DDFA688")]
    public class clsCreateUpdateRoomTypesRequest
    {
        public clsCreateUpdateRoomTypesRequest() { }
        public clsCreateUpdateRoomTypesRequest(clsSellableProducts sellableProducts)
        {
            SellableProducts = sellableProducts;
        }
        public clsSellableProducts SellableProducts { get; set; }
    }
}
