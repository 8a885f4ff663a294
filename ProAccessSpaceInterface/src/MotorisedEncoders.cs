namespace ProAccessSpaceInterface
{
    // Describes the Mode of the motorised Retention
    public enum MotorisedEncoders
    {
        /// <summary>
        /// GetMotorisedEncoderValue maps these to "E", "R" and "T", so a new member needs a case
        /// there.
        /// </summary>
        EJECTION, RETENTION, EJECTION_FROM_REAR
    }
}
