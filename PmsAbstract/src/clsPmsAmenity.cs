/*
 * Holds one amenity record as settable properties on a clsPmsBase subclass, and the Guid attribute
 * gives it a fixed COM identity. The two filling constructors differ only in whether the meal-plan
 * indicator and codes are supplied. No constructor creates AmenityDescription or
 * AdditionalDetails, so callers must assign those lists themselves before adding to them.
 */
namespace PmsAbstract {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[Guid("4C2D9AB5-618A-4010-B547-A45E6A3C2FE4")]
	public class clsPmsAmenity : clsPmsBase {
		public clsPmsAmenity() {
		}
		public clsPmsAmenity(clsPmsBase.pmsAmenityType amenityType, clsPmsBase.pmsAmenityAvailabilityType amenityAvailabilityType, string amenityCode, string otherFlag, string otherType, clsPmsBase.yesUnknownNoType mealPlanIndicator, string mealPlanCodes) {
			AmenityType = amenityType;
			AmenityAvailabilityType = amenityAvailabilityType;
			AmenityCode = amenityCode;
			OtherFlag = otherFlag;
			OtherType = otherType;
			MealPlanIndicator = mealPlanIndicator;
			MealPlanCodes = mealPlanCodes;
		}

		/// <summary>
		/// This overload leaves MealPlanIndicator at the enum's default (zero) value and
		/// MealPlanCodes null, so code that reads them should not treat those values as supplied
		/// data.
		/// </summary>
		public clsPmsAmenity(clsPmsBase.pmsAmenityType amenityType, clsPmsBase.pmsAmenityAvailabilityType amenityAvailabilityType, string amenityCode, string otherFlag, string otherType) {
			AmenityType = amenityType;
			AmenityAvailabilityType = amenityAvailabilityType;
			AmenityCode = amenityCode;
			OtherFlag = otherFlag;
			OtherType = otherType;

		}

		public clsPmsBase.pmsAmenityType AmenityType { get; set; }
		public clsPmsBase.pmsAmenityAvailabilityType AmenityAvailabilityType { get; set; }
		public string AmenityCode { get; set; }
		public string OtherFlag { get; set; }
		public string OtherType { get; set; }
		/// <summary>
		/// Null after any constructor here; assign a new list before calling Add.
		/// </summary>
		public List<string> AmenityDescription { get; set; }
		public clsPmsBase.yesUnknownNoType MealPlanIndicator { get; set; }
		public string MealPlanCodes { get; set; }
		public List<clsPmsAdditionalDetail> AdditionalDetails { get; set; }
	}
}
