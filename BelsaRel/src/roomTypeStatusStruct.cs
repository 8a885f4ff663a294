namespace BelsaRel
{
    /// <summary>
    /// Rooms of one room type available and occupied on one day.
    /// </summary>
    public struct roomTypeStatusStruct
    {
        public int available;
        public int occupied;
    }
}
