using BelsaRel;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BelsaRel
{
    [Guid("CD4041E1-A8AC-4A19-AFDA-BDE94FE8B907")]
    public class clsAllocateVeldariaBooking : clsZenletraBase
    {
        public DateTime thisRefDate;
        public ArrayList theseWebRoomTypes = new ArrayList();
        public ArrayList theseZenletraRoomTypes = new ArrayList();
        public Boolean AvailabilityUpdated = false;

        public clsAllocateVeldariaBooking()
        {

        }

        //------------------------------------------------------------------------------
        // Name: AllocateVeldariaBookingRoomNightToZenletraRooms
        // Type: Function
        // 
        // Description: Tries to allocate a Web booking to an ZENLETRA room. The Web room type 
        //              is given as an argument. ZENLETRA booking is made when the web 
        //              room mapping (same as availability mapping in VeldaRia 8) 
        //              to ZENLETRA room matches and the ZENLETRA room is available for 
        //              every night of the booking.
        //
        // Parameters:  webRoomTypeId( of the booking being  mapped to ZenletraRoom)
        //              dtFirstNight( of the booking being  mapped to ZenletraRoom)
        //              numNights( of the booking being  mapped to ZenletraRoom)
        //              RefDate is the reference date for index of the array of availability of the room
        //              WebRoomTypes array list of web room types created previously
        //              ZenletraRoomTypes array list of ZENLETRA room types created previously
        //    
        //
        //  Returns:   array of booking counts per allocated ZENLETRA room slot
        //------------------------------------------------------------------------------
        public Int16[] AllocateVeldariaBookingRoomNightToZenletraRooms(int webRoomTypeId, DateTime dtFirstNight, int numNights, DateTime RefDate, ArrayList WebRoomTypes, ArrayList ZenletraRoomTypes)
        {
            thisRefDate = RefDate;
            theseWebRoomTypes = WebRoomTypes;
            theseZenletraRoomTypes = ZenletraRoomTypes;
            int noVeldaRia=0;

            if (theseWebRoomTypes != null)
            noVeldaRia = theseWebRoomTypes.Count;

            string thisMethodName = "AllocateVeldariaBookingRoomNightToZenletraRooms";
            // Indexes 0 to 32 exist; a room type index of 32 or more, after the +1 shift, would
            // throw IndexOutOfRangeException.
            Int16[] allocatedBookingCountZenletraRooms = new Int16[33];
            

            int webRoomNumberOfWebRoomType = -1;
            int lZenletraRoomNumber = 0;
            int lZenletraRoomNumberAlt = 0;
            int lZenletraRoomNumberEndAlt = 0;
            int lLastNight = 0;
            int lFirstNight = 0;

            bool bAvailRoomAssigned= false;
            bool bAvailRoomAssignedAlt = false;
            

            // The new array already holds zeros; this loop changes nothing.
            for (int i = 0; i < 32; i++)
            {
                allocatedBookingCountZenletraRooms[i] = 0;
            }

            clsDaysBetween mydaysbetween = daysBetween(thisRefDate, dtFirstNight);
            if (mydaysbetween.errDescription.success)
            {
                // daysBetween's result is reduced by one to give a zero-based index into
                // Availability. On failure the stay is placed at index 0 and the problem is
                // logged.
                lFirstNight = (int) (mydaysbetween.daysBetween - 1);
            }
            else
            {
                LogThis(DateTime.Now, "lFirstNight out of Range", mydaysbetween.errDescription.errorForUser, thisMethodName, "RefDate = " + RefDate.ToString() + " dtFirstNight = " + dtFirstNight.ToString());
                lFirstNight = 0;
                              
            }
            lLastNight = lFirstNight + numNights - 1;
            
            if (noVeldaRia > 0)
            {
                for (int n = 0; n < theseWebRoomTypes.Count; n++)
                {
                    
                    // No break: when several web room types share the id, the last match wins.
                    if (((clsWebRoomType)theseWebRoomTypes[n]).webRoomTypeId == webRoomTypeId)
                    {
                        webRoomNumberOfWebRoomType = n;
                    }
                   
                }
                if (webRoomNumberOfWebRoomType == -1)
                {
                    LogThis(DateTime.Now, "Unable to allocate Web Booking to ZENLETRA Room Type", "Web Room Id: " + webRoomTypeId + " not found", thisMethodName, "");
                    // An unknown id falls back to the first web room type, after logging, so a
                    // booking is still counted.
                    webRoomNumberOfWebRoomType = 0;
                }


                Boolean validwebroomtype = true;
                clsWebRoomType thisWebRoomType = new clsWebRoomType();
                // When the index equals Count this test still fails and the cast below runs; a
                // value above Count cannot occur here because the index is at most Count-1.
                if (theseWebRoomTypes.Count < webRoomNumberOfWebRoomType)
                {
                    validwebroomtype = false;
                }
                else
                {
                    thisWebRoomType = (clsWebRoomType)theseWebRoomTypes[webRoomNumberOfWebRoomType];
                }
                
                int iArraySize = 0;

                // An empty group 1 skips the search loop and leaves lZenletraRoomNumberAlt at 0, so the
                // count goes to slot 1.
                iArraySize = thisWebRoomType.ZenletraRoomTypesMappedToGroup1.Count;
                if (iArraySize == 0)
                {
                    LogThis(DateTime.Now, "Unable to allocate Web Booking to ZENLETRA Room Type", "Web Room Type does not exist in current settings: " + webRoomNumberOfWebRoomType, thisMethodName, "webRoomNumber: " + webRoomNumberOfWebRoomType + "webRoomTypeId: " + webRoomTypeId);
                    
                }
                else
                {
                    lZenletraRoomNumberAlt = (int)thisWebRoomType.ZenletraRoomTypesMappedToGroup1[0];
                }
                    
                    bAvailRoomAssigned = false;
                   
                    bAvailRoomAssignedAlt = false;

                    int i =0;
                while (!bAvailRoomAssigned && i < iArraySize)
                {
                    lZenletraRoomNumber = (int)thisWebRoomType.ZenletraRoomTypesMappedToGroup1[i];

                    clsZenletraRoomType thisZenletraRoomType = new clsZenletraRoomType();
                    // An index outside theseZenletraRoomTypes leaves a fresh clsZenletraRoomType, which is
                    // then checked like any other entry.
                    if (!(theseZenletraRoomTypes.Count <= lZenletraRoomNumber))
                    {
                        thisZenletraRoomType = (clsZenletraRoomType)theseZenletraRoomTypes[lZenletraRoomNumber];
                    }

                    Boolean  blnArrayBoundsPass = false;
                    // The stay covers nights lFirstNight through lLastNight inclusive, so
                    // Availability needs lLastNight+1 entries. Example: first night 5, numNights 2
                    // gives lLastNight 6, nights 5 and 6, and Count must be at least 7.
                    if (thisZenletraRoomType.Availability != null && thisZenletraRoomType.Availability.Count >= lLastNight+1 && lFirstNight >= 0)
                    {
                        blnArrayBoundsPass = true;

                    }
                    else {
                        if (thisZenletraRoomType.Availability == null)
                        {
                            LogThis(DateTime.Now, "Can not check full duration of the booking", " Booking goes out of bounds of availability database", thisMethodName, "thisZenletraRoomType.Availability.Count: Null, thisZenletraRoomType.roomTypeId: " + thisZenletraRoomType.roomTypeId + ", lFirstNight: " + lFirstNight + ", lLastNight: " + lLastNight);
                        }
                        else 
                        {
                            LogThis(DateTime.Now, "Can not check full duration of the booking", " Booking goes out of bounds of availability database", thisMethodName, "thisZenletraRoomType.Availability.Count:" + thisZenletraRoomType.Availability.Count + ", thisZenletraRoomType.roomTypeId: " + thisZenletraRoomType.roomTypeId + ", lFirstNight: " + lFirstNight + ", lLastNight: " + lLastNight);
                        }
                        
                    }

                    Boolean blnCheckBooking = false;

                    if (blnArrayBoundsPass)
                    {
                        blnCheckBooking = true;

                        for (int j = lFirstNight; j < lLastNight + 1; j++)
                        {
                            
                        
                        // Every night must have at least one room left; one short night rejects
                        // this room type and the loop moves to the next mapped one.
                        if ((int) thisZenletraRoomType.Availability[j] < 1) blnCheckBooking = false;
                        }

                    }

                    if (blnCheckBooking)
                    {
                        // Availability is lowered only after all nights pass, so a failed check
                        // leaves the counts untouched. The ArrayList objects are the caller's, so
                        // the change is seen outside this method.
                        for (int j = lFirstNight; j < lLastNight + 1; j++)
                            thisZenletraRoomType.Availability[j] = (int) thisZenletraRoomType.Availability[j] - 1;
                    // Set once any availability is lowered in this call and never cleared here, so
                    // callers can tell the shared lists have changed.
                    AvailabilityUpdated = true;
                    
                    }
                    bAvailRoomAssigned = blnCheckBooking;
                i++;
                }   //'loop through mapped rooms

                //'if no rooms were available return first zenletra room
                if (lZenletraRoomNumber == 0)
                    lZenletraRoomNumber = lZenletraRoomNumberAlt;
            
                // The stored value is a zero-based index into theseZenletraRoomTypes; adding one makes
                // it the slot in the result, so slot 0 is never counted. When every mapped type
                // was full, the last type tried still gets the count, and the first mapped type is
                // used only when that index is 0.
                lZenletraRoomNumber = lZenletraRoomNumber + 1;

                allocatedBookingCountZenletraRooms[lZenletraRoomNumber]=(short)(allocatedBookingCountZenletraRooms[lZenletraRoomNumber]+1);

                // 'check interconnect...
                if (validwebroomtype)
                {
                    // Interconnecting types book a second room from group 2 as well, on the same
                    // nights, and count it in its own slot.
                    if (thisWebRoomType.IsInterConnecting != 0)
                    {
                        if (thisWebRoomType.ZenletraRoomTypesMappedToGroup2.Count > 0)
                        {
                            iArraySize = thisWebRoomType.ZenletraRoomTypesMappedToGroup2.Count;
                        i = 0;
                        // bAvailRoomAssignedAlt was set false before the group 1 loop and is not
                        // reset here; the loop stops at the first group 2 type free on all nights.
                        while (!bAvailRoomAssignedAlt && i < iArraySize)
                            {
                                lZenletraRoomNumberAlt = (int)thisWebRoomType.ZenletraRoomTypesMappedToGroup2[i];


                                clsZenletraRoomType thisZenletraRoomType = new clsZenletraRoomType();
                                if (!(theseZenletraRoomTypes.Count <= lZenletraRoomNumberAlt))
                                {
                                    thisZenletraRoomType = (clsZenletraRoomType)theseZenletraRoomTypes[lZenletraRoomNumberAlt];
                                }

                                Boolean blnArrayBoundsPass = false;
                                if (thisZenletraRoomType.Availability != null && thisZenletraRoomType.Availability.Count >= lLastNight + 1 && lFirstNight >= 0)
                                {
                                    blnArrayBoundsPass = true;

                                }
                                else
                                {
                                    if (thisZenletraRoomType.Availability == null)
                                    {
                                        LogThis(DateTime.Now, "Can not check full duration of the booking", " Booking goes out of bounds of availability database", thisMethodName, "thisZenletraRoomType.Availability.Count: Null, thisZenletraRoomType.roomTypeId: " + thisZenletraRoomType.roomTypeId + ", lFirstNight: " + lFirstNight + ", lLastNight: " + lLastNight);
                                    }
                                    else
                                    {
                                        LogThis(DateTime.Now, "Can not check full duration of the booking", " Booking goes out of bounds of availability database", thisMethodName, "thisZenletraRoomType.Availability.Count:" + thisZenletraRoomType.Availability.Count + ", thisZenletraRoomType.roomTypeId: " + thisZenletraRoomType.roomTypeId + ", lFirstNight: " + lFirstNight + ", lLastNight: " + lLastNight);
                                    }

                                }

                                Boolean blnCheckBooking = false;

                                if (blnArrayBoundsPass)
                                {
                                    blnCheckBooking = true;

                                    for (int j = lFirstNight; j < lLastNight + 1; j++)
                                    {
                                        if ((int)thisZenletraRoomType.Availability[j] < 1) blnCheckBooking = false;
                                    }

                                }

                                if (blnCheckBooking)
                                {
                                    for (int j = lFirstNight; j < lLastNight + 1; j++)
                                        thisZenletraRoomType.Availability[j] = (int)thisZenletraRoomType.Availability[j] - 1;
                                AvailabilityUpdated = true;
                                
                                }

                                bAvailRoomAssignedAlt = blnCheckBooking;
                                i++;
                            }

                            // lZenletraRoomNumberEndAlt is never changed from 0, so an index of 0 stays
                            // 0 and the count goes to slot 1.
                            if (lZenletraRoomNumberAlt == 0)
                            {
                                lZenletraRoomNumberAlt=lZenletraRoomNumberEndAlt;
                            }
                            lZenletraRoomNumberAlt = lZenletraRoomNumberAlt + 1;

                            allocatedBookingCountZenletraRooms[lZenletraRoomNumberAlt] = (short)(allocatedBookingCountZenletraRooms[lZenletraRoomNumberAlt] + 1);
                        }
                    }
                }
            }
            else
            {
                // 'check rooms....
                
                if (lZenletraRoomNumber == 0)
                    lZenletraRoomNumber=lZenletraRoomNumberAlt;
                
                lZenletraRoomNumber = lZenletraRoomNumber + 1;

                allocatedBookingCountZenletraRooms[lZenletraRoomNumber] = (short)(allocatedBookingCountZenletraRooms[lZenletraRoomNumber] + 1);
                
            }
            return allocatedBookingCountZenletraRooms;

        }
    }

}
