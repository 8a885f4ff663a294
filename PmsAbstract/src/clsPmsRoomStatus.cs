/*
 * Snapshot of one room's status: floor and number, four dates, front-office and housekeeping
 * status strings, and maximum occupancy. The empty constructor gives all four dates one shared
 * fixed value. The parameterized constructor copies 21 arguments as given and does not apply that
 * fixed value. PmsFeatures is set by neither constructor and stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace PmsAbstract
{
    public class clsPmsRoomStatus : clsPmsBase
    {
        #region constructors

        public clsPmsRoomStatus()
        {
            // A single fixed DateTime is assigned to all four date properties. Because DateTime is
            // a value type, each property gets its own copy. A default-built object therefore
            // reports this value for its dates, not DateTime.MinValue, and code that checks for
            // untouched dates would have to compare against it.
            System.DateTime checkDate = new System.DateTime(2000, 12, 31);
            this.LastCheckOut = checkDate;
            this.NextReservationDate = checkDate;
            this.RoomStatusFromDate = checkDate;
            this.RoomStatusToDate = checkDate;
        }

        /// <summary>
        /// Dates are stored exactly as passed. A default(DateTime) argument stays DateTime.MinValue
        /// rather than being replaced by the fixed value the empty constructor uses.
        /// </summary>
        public clsPmsRoomStatus(string floor, System.DateTime lastCheckOut, System.DateTime nextReservationDate, System.DateTime roomStatusFromDate, System.DateTime roomStatusToDate, string frontOfficeStatus, string houseKeepingInspectionFlag, string houseKeepingSection, string houseKeepingStatus, int maxOccupancy, string occupancyCondition, string pseudoYN, string reservationStatus, string roomClass, string roomCondition, string roomDescription, string roomNumber, string roomStatus1, string roomType, string serviceStatus, string turnDownYn)
        {
            this.Floor = floor;
            this.LastCheckOut = lastCheckOut;
            this.NextReservationDate = nextReservationDate;
            this.RoomStatusFromDate = roomStatusFromDate;
            this.RoomStatusToDate = roomStatusToDate;
            this.FrontOfficeStatus = frontOfficeStatus;
            this.HouseKeepingInspectionFlag = houseKeepingInspectionFlag;
            this.HouseKeepingSection = houseKeepingSection;
            this.HouseKeepingStatus = houseKeepingStatus;
            this.MaxOccupancy = maxOccupancy;
            this.OccupancyCondition = occupancyCondition;
            this.PseudoYN = pseudoYN;
            this.ReservationStatus = reservationStatus;
            this.RoomClass = roomClass;
            this.RoomCondition = roomCondition;
            this.RoomDescription = roomDescription;
            this.RoomNumber = roomNumber;
            this.RoomStatus1 = roomStatus1;
            this.RoomType = roomType;
            this.ServiceStatus = serviceStatus;
            this.TurnDownYn = turnDownYn;
        }
        #endregion

        #region properties

        public System.Collections.Generic.List<clsPmsFeature> PmsFeatures { get; set; }

        public string Floor { get; set; }

        public System.DateTime LastCheckOut { get; set; }

        public System.DateTime NextReservationDate { get; set; }

        public System.DateTime RoomStatusFromDate { get; set; }

        public System.DateTime RoomStatusToDate { get; set; }

        public string OccupancyCondition { get; set; }

        /// <summary>
        /// Yes/no style flags such as this one and TurnDownYn are kept as raw strings, with no
        /// normalisation of case or allowed values.
        /// </summary>
        public string PseudoYN { get; set; }

        public string FrontOfficeStatus { get; set; }

        public string HouseKeepingInspectionFlag { get; set; }

        public string HouseKeepingSection { get; set; }

        public string HouseKeepingStatus { get; set; }

        /// <summary>
        /// Stored as passed. Zero or negative values are not rejected.
        /// </summary>
        public int MaxOccupancy { get; set; }

        public string ReservationStatus { get; set; }

        public string RoomClass { get; set; }

        public string RoomCondition { get; set; }

        public string RoomDescription { get; set; }

        public string RoomNumber { get; set; }

        /// <summary>
        /// Holds the caller's roomStatus1 argument under the same name.
        /// </summary>
        public string RoomStatus1 { get; set; }

        public string RoomType { get; set; }

        public string ServiceStatus { get; set; }

        public string TurnDownYn { get; set; }
        #endregion
    }
}
