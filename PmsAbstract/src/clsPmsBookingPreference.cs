/*
 * Describes one preference together with its audit data (insert, update and inactive dates and
 * users), as auto-properties with no logic. The parameterless constructor stamps all three dates
 * with one fixed date, so a default-built object does not carry DateTime.MinValue in them. The
 * ten-argument constructor instead copies each value as passed, without checks.
 */
using System;

namespace PmsAbstract
{    
	public class clsPmsBookingPreference: clsPmsBase
	{
        public clsPmsBookingPreference()
        {
            // One local value is reused for all three assignments, so the three dates start out
            // identical until a caller changes one.
            System.DateTime dt = new System.DateTime(2000, 12, 31);

            this.InactiveDate = dt; 
            this.InsertDate = dt;
            this.UpdateDate = dt;
        }

        public clsPmsBookingPreference(
            System.DateTime insertDate,
            System.DateTime updateDate,
            System.DateTime inactiveDate,
            string insertUser,
            string updateUser,
            string preferenceType,
            string otherPreferenceType,
            string preferenceDescription,
            string preferenceValue,
            string resortCode)
        {
            this.InsertDate = insertDate;
            this.InactiveDate = inactiveDate;
            this.UpdateDate = updateDate;
            this.InsertUser = insertUser;
            this.UpdateUser = updateUser;
            this.PreferenceType = preferenceType;
            this.OtherPreferenceType = otherPreferenceType;
            this.PreferenceDescription = preferenceDescription;
            this.PreferenceValue = preferenceValue;
            this.ResortCode = resortCode;
        }

        public System.DateTime InsertDate
        { get; set; }
        public System.DateTime InactiveDate
        { get; set; }
        public System.DateTime UpdateDate
        { get; set; }
        public string InsertUser
        { get; set; }
        public string UpdateUser
        { get; set; }
        public string PreferenceType
        { get; set; }
        public string OtherPreferenceType
        { get; set; }
        public string PreferenceDescription
        { get; set; }
        public string PreferenceValue
        { get; set; }
        public string ResortCode
        { get; set; }
			
	}
}
