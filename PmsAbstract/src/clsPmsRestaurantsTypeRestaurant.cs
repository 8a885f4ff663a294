/*
 * Describes one restaurant: its name, seating limits, meal offerings and relative position, plus
 * lists of description lines, cuisines and contacts. The parameterized constructor fills only the
 * scalar fields and RelativePosition. The three lists are never created by either constructor and
 * stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("1BB8310F-0B46-4293-9914-64D53D085B9B")]
    public class clsPmsRestaurantsTypeRestaurant : clsPmsBase
    {
        #region constructors

        public clsPmsRestaurantsTypeRestaurant()
        { }

        /// <summary>
        /// Capacities arrive as strings and are stored without parsing or range checks. For
        /// example, both "120" and an empty string are accepted.
        /// </summary>
        public clsPmsRestaurantsTypeRestaurant(clsPmsVector relativePosition, string restaurantName, string maxSeatingCapacity, string maxSingleParty, clsPmsBase.yesUnknownNoType offerBreakfast, clsPmsBase.yesUnknownNoType offerLunch, clsPmsBase.yesUnknownNoType offerDinner, clsPmsBase.yesUnknownNoType offerBrunch)
        {
            this.RelativePosition = relativePosition;
            this.RestaurantName = restaurantName;
            this.MaxSeatingCapacity = maxSeatingCapacity;
            this.MaxSingleParty = maxSingleParty;
            this.OfferBreakfast = offerBreakfast;
            this.OfferLunch = offerLunch;
            this.OfferDinner = offerDinner;
            this.OfferBrunch = offerBrunch;
        }

        #endregion

        #region properties

        /// <summary>
        /// Holds free-text description lines. It is null until a caller assigns a list.
        /// </summary>
        public System.Collections.Generic.List<string> RestaurantDescription { get; set; }

        public clsPmsVector RelativePosition { get; set; }

        /// <summary>
        /// Each entry is a clsPmsRestaurantsTypeRestaurantCuisine code and description pair.
        /// </summary>
        public System.Collections.Generic.List<clsPmsRestaurantsTypeRestaurantCuisine> Cuisines { get; set; }

        public System.Collections.Generic.List<clsPmsAddress> RestaurantContacts { get; set; }

        public string RestaurantName { get; set; }

        public string MaxSeatingCapacity { get; set; }

        public string MaxSingleParty { get; set; }

        /// <summary>
        /// The four meal flags are independent tri-state values. An unknown flag is a separate
        /// value from no.
        /// </summary>
        public clsPmsBase.yesUnknownNoType OfferBreakfast { get; set; }

        public clsPmsBase.yesUnknownNoType OfferLunch { get; set; }

        public clsPmsBase.yesUnknownNoType OfferDinner { get; set; }

        public clsPmsBase.yesUnknownNoType OfferBrunch { get; set; }
        #endregion
    }
}
