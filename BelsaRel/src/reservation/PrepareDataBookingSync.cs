/*
 * Loads raw guest, reservation and room-type data for the configured PMS server, keeps the
 * reservations whose first night falls in a date window, and converts each one into a
 * clsPmsBooking through one shared BookingTranslation. Guest and reservation records come from
 * clsGuestDat and clsReserveDat, which read from PmsServerAddress. Room types are parsed from the
 * room file, read through the clsZenletraBase passed at construction. LoadData runs the whole path
 * in one call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;
using BelsaRel.reservation;
using AppBase;

namespace BelsaRel.Reservation
{
    public class PrepareDataBookingSync
    {
        private clsPmsProviderSettings pmsProviderSettings;
        private clsZenletraBase zenletraBase;

        public PrepareDataBookingSync( clsPmsProviderSettings pmsProviderSettings, clsZenletraBase zenletraBase)
        {
            this.pmsProviderSettings = pmsProviderSettings;
            this.zenletraBase = zenletraBase;
        }


        /// <summary>
        /// The window runs from midnight of lookBehind to 23:59 of lookAhead, both ends included,
        /// so a lookBehind of 15:30 still admits reservations on that same day. Returns an empty
        /// list when no reservation falls in the window.
        /// </summary>
        public List<clsPmsBooking> LoadData(DateTime lookBehind, DateTime lookAhead)
        {
            //Guest Data
            clsGuestDat guestDat = new clsGuestDat(this.pmsProviderSettings.PmsServerAddress);
            ArrayList guestBookings = guestDat.UpdateFromRaw();

            //Reservation Data
            clsReserveDat resvDat = new clsReserveDat(this.pmsProviderSettings.PmsServerAddress);
            ArrayList resvBookings = resvDat.UpdateFromRaw();

            //Room type data
            Rooms1DataParser parser = new Rooms1DataParser(RoomsDataType.DATA_TYPE_ROOMTYPE);
            // The room file path comes from the provider settings. Cast throws
            // InvalidCastException if the parser returns any element that is not a clsPmsRoomType.
            byte[] rtypeOutData = zenletraBase.ReadFile(ZenletraFileNameConstants.GetRoom1FullFileName(this.pmsProviderSettings));
            ArrayList rtypeArray = parser.ParseData(rtypeOutData);
            List<clsPmsRoomType> roomTypes = rtypeArray.Cast<clsPmsRoomType>().ToList();

            DateTime startAt = lookBehind;
            startAt = new DateTime(startAt.Year, startAt.Month, startAt.Day);

            DateTime endAt = DateTime.Now;
            endAt = new DateTime(lookAhead.Year, lookAhead.Month, lookAhead.Day, 23, 59, 0);

            List<clsReserveDat.thisStruct> filteredBooking = new List<clsReserveDat.thisStruct>();
            //Filter items and bring "generic" object
            //We filter from reservation because only 1 reservation to X guest
            if (resvBookings != null && resvBookings.Count > 0)
            {
                //1. Filter relevant bookings
                for (int i = 0; i < resvBookings.Count; i++)
                {
                    clsReserveDat.thisStruct booking = (clsReserveDat.thisStruct)resvBookings[i];
                    // loopIndex records the position in the full, unfiltered reservation list.
                    // BookingTranslation's guest fallback uses it to pick the guest at the same
                    // position, so it must be set before filtering.
                    booking.loopIndex = i;

                    // Records with year 0 have no date and are excluded. Only the date part is
                    // compared, so a first night on the lookAhead day passes the 23:59 bound.
                    if (booking.ResDate.year > 0)
                    {
                        DateTime thisDateTime = new DateTime((int)booking.ResDate.year, (int)booking.ResDate.month, (int)booking.ResDate.day);
                        if(thisDateTime>= startAt && thisDateTime <= endAt)
                        {
                            filteredBooking.Add(booking);
                        }
                    }
                }
            }


            //2. Convert relevant bookings to pmsBooking
            List<clsPmsBooking> bookingList = new List<clsPmsBooking>();
            if (filteredBooking != null && filteredBooking.Count > 0)
            {
                //Gather guest data
                List<clsGuestDat.thisStruct> allGuestData = guestBookings.Cast<clsGuestDat.thisStruct>().ToList();

                // Guest records are cast only when at least one booking passes the filter, and one
                // translator serves every booking.
                BookingTranslation translator = new BookingTranslation(allGuestData,roomTypes);

                for(int i=0; i<filteredBooking.Count; i++)
                {
                    clsReserveDat.thisStruct thisBooking = filteredBooking[i];
                    clsPmsBooking thisPmsBooking = translator.MapZenletraBookingToPmsBooking(thisBooking);
                    bookingList.Add(thisPmsBooking);
                }
            }

            //3. return data to pmsBooking 
            return bookingList;
        }


        /// <summary>
        /// Subtracts whole days as ticks, where one day is 86,400 s × 10^7 ticks/s =
        /// 864,000,000,000. So 3 days removes 2,592,000,000,000 ticks from the current local time
        /// and keeps its time of day. The long literal makes the product a long, so large day
        /// counts do not overflow int.
        /// </summary>
        private DateTime GetLookBehindDate(int lookBehindDays)
        {
            //each tick = 10^-7 seconds
            int time = DateTime.Now.Day - lookBehindDays;
            long ticksToDeduct = lookBehindDays * 864000000000;   //ticks in one day
            long currentTicks = DateTime.Now.Ticks;
            long newTicks = currentTicks - ticksToDeduct;
            DateTime adjustedTickDate = new DateTime(newTicks);
            return adjustedTickDate;
        }
    }
}
