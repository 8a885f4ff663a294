/*
 * Holds a flat summary of one reservation and its guest as plain settable properties. The
 * parameterless constructor sets the three DateTime properties to a fixed placeholder date, so
 * they are not left at DateTime.MinValue. The other constructor copies every argument into its
 * matching property without any checks. clsGetFutureBookingStubsSummaryResponse carries these
 * objects in a list.
 */
using System;

namespace PmsAbstract
{
    public class clsBookingStub : PmsAbstract.clsPmsBase
    {
        public clsBookingStub()
        {
            // All three dates get the same parsed placeholder value; a caller that compares
            // against it can tell an unset date from a real one.
            this.CheckInTime = DateTime.Parse("2000-12-31");
            this.InsertDate = DateTime.Parse("2000-12-31");
            this.UpdateDate = DateTime.Parse("2000-12-31");
        }

        public clsBookingStub(int idNoSource, int idResVid, PmsAbstract.clsPmsBase.pmsReservationStatusType reservationStatus, string roomTypeCode, string[] roomNumber, int startDayId, int endDayId, int guestIdNoSource, string firstName
            , string lastName, string primaryEmail, string primaryPhone, string primaryMembershipNumber, DateTime checkInTime, DateTime insertDate, DateTime updateDate)
        {
            this.IdNoSource = idNoSource;
            this.IdResVid = idResVid;
            this.ReservationStatus = reservationStatus;
            this.RoomTypeCode = roomTypeCode;
            // The array reference itself is stored, so later changes to the caller's array show up
            // here.
            this.RoomNumber = roomNumber;
            this.StartDayId = startDayId;
            this.EndDayId = endDayId;
            this.GuestIdNoSource = guestIdNoSource;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.PrimaryEmail = primaryEmail;
            this.PrimaryPhone = primaryPhone;
            this.PrimaryMembershipNumber = primaryMembershipNumber;
            this.CheckInTime = checkInTime;
            this.InsertDate = insertDate;
            this.UpdateDate = updateDate;
        }
        public int IdNoSource { get; set; }

        public int IdResVid { get; set; }

        public PmsAbstract.clsPmsBase.pmsReservationStatusType ReservationStatus { get; set; }

        public string RoomTypeCode { get; set; }

        /// <summary>
        /// An array, so one stub can list several rooms; it stays null after the parameterless
        /// constructor.
        /// </summary>
        public string[] RoomNumber { get; set; }

        public int StartDayId { get; set; }

        public int EndDayId { get; set; }

        public int GuestIdNoSource { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string PrimaryEmail { get; set; }

        public string PrimaryPhone { get; set; }

        public string PrimaryMembershipNumber { get; set; }

        public DateTime CheckInTime { get; set; }

        public DateTime InsertDate { get; set; }

        public DateTime UpdateDate { get; set; }
    }
}
