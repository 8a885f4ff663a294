/*
 * Holds one availability entry for a property and provider, keyed by room type, update id, day and
 * worksheet set type, with a string value and a sync flag.
 */
using System;

namespace PmsAbstract
{
    [System.Runtime.InteropServices.Guid("F2AF1A4E-1D4F-43B6-BB52-D9BCE2A35689")]
    public class clsPmsAvailability : clsPmsBase
    {
        public clsPmsAvailability() : base()
        {
        }
        /// <summary>
        /// Copies all eight arguments; the base constructor runs implicitly before this body.
        /// </summary>
        public clsPmsAvailability(int propertyId, int providerId, int dbRoomTypeId, int dbVeldariaAvailabilityUpdateId, int dayId, PmsAbstract.clsPmsBase.worksheetSetType worksheetSetType, string value, int needsSync)
        {
            this.PropertyId = propertyId;
            this.ProviderId = providerId;
            this.DbRoomTypeId = dbRoomTypeId;
            this.DbVeldariaAvailabilityUpdateId = dbVeldariaAvailabilityUpdateId; 
            this.DayId = dayId;
            this.WorksheetSetType = worksheetSetType;
            this.Value = value;
            this.NeedsSync = needsSync;
        }
        public int PropertyId { get; set; }
        public int ProviderId { get; set; }
        public int DbRoomTypeId { get; set; }
        public int DbVeldariaAvailabilityUpdateId { get; set; }
        public int DayId { get; set; }
        /// <summary>
        /// The enum chooses which worksheet set the Value belongs to.
        /// </summary>
        public PmsAbstract.clsPmsBase.worksheetSetType WorksheetSetType { get; set; }
        /// <summary>
        /// Kept as a string whatever the worksheet set type, so callers convert it themselves.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// An int, not a bool, so any integer can be stored here.
        /// </summary>
        public int NeedsSync { get; set; }
    }
}
