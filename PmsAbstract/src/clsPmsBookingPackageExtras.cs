/*
 * Extends clsPmsBookingPackage with codes, passenger counts, extra info prompts, locations and
 * periods for one extra item.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    public class clsPmsBookingPackageExtras : clsPmsBookingPackage
    {
        public clsPmsBookingPackageExtras() : base()
        {
        }
        /// <summary>
        /// StartDate, EndDate, PackageGroupCode and Quantity are not declared in this class, so
        /// these assignments fill members from clsPmsBookingPackage.
        /// </summary>
        public clsPmsBookingPackageExtras(string code, string type, string subCategoryCode, DateTime startDate, DateTime endDate, int quantity, string groupCode, List<PmsAbstract.clsPmsPassenger> passengeCount, string additionalInfo)
        {
            this.Code = code;
            this.Type = type;
            this.SubCategoryCode = subCategoryCode;
            this.StartDate = startDate;
            this.EndDate = endDate;
            // The groupCode argument is stored as PackageGroupCode.
            this.PackageGroupCode = groupCode;
            this.Quantity = quantity;
            // Stores the caller's list object itself, so adding to it later also changes this
            // extra.
            this.PassengerCountList = passengeCount;
            this.AdditionalInfo = additionalInfo;
        }
        /// <summary>
        /// Not set by either constructor, so it stays null until assigned.
        /// </summary>
        public string Name { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
        public string SubCategoryCode { get; set; }
        public List<PmsAbstract.clsPmsPassenger> PassengerCountList { get; set; }
        public string AdditionalInfo { get; set; }
        /// <summary>
        /// This list and the next two are never created here and stay null until assigned.
        /// </summary>
        public List<PmsAbstract.clsPmsAdditionalInforPromt> AdditionalInforPromts { get; set; }
        public List<PmsAbstract.clsPmsExtraLocationInfo> ExtraLocationInfos { get; set; }
        /// <summary>
        /// Null until set; nothing here checks the periods against StartDate or EndDate.
        /// </summary>
        public List<PmsAbstract.clsPmsPeriods> Periods { get; set; }

    }
}
