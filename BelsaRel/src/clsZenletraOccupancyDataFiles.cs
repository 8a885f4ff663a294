namespace BelsaRel
{
    /// <summary>
    /// One record of STATAFFT.IDM: a day and its chain of STATAFFT.IDS records.
    /// </summary>
    public class clsZenletraPrimaryOccupancyDataFile
    {
        public int dateValue;
        public int firstSecondaryRef;
        public int lastSecondaryRef;
        public int numOfSecondaryRefs;
    }

    /// <summary>
    /// One record of STATAFFT.IDS: a link of the chain, pointing to a STATAFFT.DAT record. The refs
    /// are one-based and 0 ends the chain.
    /// </summary>
    public class clsZenletraSecondaryOccupancyDataFile
    {
        public int dateValue;
        public int nextSecondaryRef;
        public int prevSecondaryRef;
        public int tertiaryRef;
    }

    /// <summary>
    /// One record of STATAFFT.DAT: a booking of a room, or of a count of rooms per room type.
    /// </summary>
    public class clsZenletraTertiaryOccupancyDataFile
    {
        public int startDateValue;
        public int endDateValue;
        public int room;
        public string bookingChar = "";
        public int bookingType;
        public clsZenletraBase.zenletraBookingType bookingStatus = clsZenletraBase.zenletraBookingType.noBooking;
        public int[] roomTypesAffected;
    }
}
