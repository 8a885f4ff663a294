/*
 * Describes one feature or preference: a numeric id, a name and description, whether it attaches
 * to a profile, and a quantity.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace PmsAbstract
{
	/// <summary>
	/// Fixed COM identity for the class.
	/// </summary>
	[Guid("3FDCA62A-D887-4892-86DA-815E43A8F20B")]
	public class clsPmsFeature : clsPmsBase
	{

		public clsPmsFeature()
		{
		}

        /// <summary>
        /// Quantity is a string, so any arithmetic needs the caller to parse it; the default
        /// constructor leaves everything null or zero.
        /// </summary>
        public clsPmsFeature(double featureId, string featureName, string description, yesUnknownNoType attachPreferenceToProfile, string quantity)
		{
			FeatureId = featureId;
			FeatureName = featureName;
			Description = description;
			AttachPreferenceToProfile = attachPreferenceToProfile;
			Quantity = quantity;
		}

		public double FeatureId { get; set; }

		public string FeatureName { get; set; }

		public string Description { get; set; }

		public yesUnknownNoType AttachPreferenceToProfile { get; set; }

		public string Quantity { get; set; }
	}
}
