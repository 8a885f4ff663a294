using System.Collections;

namespace BelsaRel
{
    /// <summary>
    /// A ZENLETRA room type with its rooms available per night (int), indexed from the reference
    /// date.
    /// </summary>
    public class clsZenletraRoomType
    {
        public int roomTypeId;
        public ArrayList Availability;
    }
}
