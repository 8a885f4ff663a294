namespace BelsaRel
{
    /// <summary>
    /// One record of ROOMS0.DAT.
    /// </summary>
    public class clsRooms0Dat
    {
        public short number;
        public int Index;
        public bool inUse;
    }
}
