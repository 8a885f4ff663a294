namespace BelsaRel
{
    /// <summary>
    /// A date as ZENLETRA stores it: three two-byte integers; a year of 0 means no date.
    /// </summary>
    public struct zenletraDate
    {
        public short day;
        public short month;
        public short year;
    }
}
