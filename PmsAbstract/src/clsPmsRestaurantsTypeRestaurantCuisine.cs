/*
 * Stores a cuisine as a code and description pair, the element type of a restaurant's Cuisines
 * list. Both values are copied as given, with no check on format or null.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("CE5A6271-3396-4F42-8C47-90DA7AA0A6B1")]
    public class clsPmsRestaurantsTypeRestaurantCuisine : clsPmsBase
    {
        #region constructors

        public clsPmsRestaurantsTypeRestaurantCuisine()
        { }

        public clsPmsRestaurantsTypeRestaurantCuisine(string code, string description)
        {
            this.Code = code;
            this.Description = description;
        }

        #endregion

        #region properties

        public string Code { get; set; }

        public string Description { get; set; }
        #endregion
    }
}
