/*
 * Counts guests of one age category: an age, an age-qualifying code with a string
 * OtherAgeQualifyingCode alongside it, a count and an age bucket, all auto-properties. The
 * five-argument constructor sets everything, and the four-argument one leaves AgeBucket null.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("81CBD6CC-0D21-4937-9951-1BC967E78047")]
	public class clsPmsGuestCount: clsPmsBase
	{
        public clsPmsGuestCount()
        { }

        /// <summary>
        /// Values are stored unchecked, so Age and Count accept zero or negative numbers as given.
        /// </summary>
        public clsPmsGuestCount(
            int age,
            pmsAgeQualifyingCodeType ageQualifyingCode,
            string otherAgeQualifyingCode,
            int count,
            string ageBucket)
        {
            this.Age = age;
            this.AgeQualifyingCode = ageQualifyingCode;
            this.OtherAgeQualifyingCode = otherAgeQualifyingCode;
            this.Count = count;
            this.AgeBucket = ageBucket;
        }

        public clsPmsGuestCount(
            int age,
            pmsAgeQualifyingCodeType ageQualifyingCode,
            string otherAgeQualifyingCode,
            int count)
        {
            this.Age = age;
            this.OtherAgeQualifyingCode = otherAgeQualifyingCode;
            this.AgeQualifyingCode = ageQualifyingCode;
            this.Count = count;
        }

        public int Age
        { get; set; }
        public pmsAgeQualifyingCodeType AgeQualifyingCode
        { get; set; }
        public string OtherAgeQualifyingCode
        { get; set; }
        public int Count
        { get; set; }
        public string AgeBucket
        { get; set; }			
	}
}
