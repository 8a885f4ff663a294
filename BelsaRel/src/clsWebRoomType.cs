using System.Collections;

namespace BelsaRel
{
    /// <summary>
    /// A web room type and the ZENLETRA room types (indexes into the ZENLETRA room type list) that it
    /// is mapped to; an interconnecting type books one room of group 1 and one of group 2.
    /// </summary>
    public class clsWebRoomType
    {
        public int webRoomTypeId;
        public int IsInterConnecting;
        public ArrayList ZenletraRoomTypesMappedToGroup1 = new ArrayList();
        public ArrayList ZenletraRoomTypesMappedToGroup2 = new ArrayList();
    }
}
