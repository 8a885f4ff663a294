using System;

namespace PmsAbstract
{
    /// <summary>
    /// Cuisine entry of a restaurant as a code with its description.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0AFB2DE8-0BF7-4EF6-855E-F8BCB792834A")]
    public class clsPmsRestaurantsTypeRestaurantCuisine : clsPmsBase
    {
        #region constructors

        public clsPmsRestaurantsTypeRestaurantCuisine()
        { }

        /// <summary>
        /// Code and description are stored as given, without lookup.
        /// </summary>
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
