namespace PmsAbstract
{
    using AppBase;
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for SellableProperty information that may be included in procurement or other PropertyInfo objects
    /// </summary>
    [Guid("16DA790E-C919-4A24-B0A2-48F2052DE95D")]
    public class clsPmsRoom : clsPmsBase
    {
        public clsPmsRoom()
        {

        }
        /// <summary>
        /// Only the identifying strings are set. The alias, number and occupancy flags keep their
        /// defaults of null, zero and false.
        /// </summary>
        public clsPmsRoom(string keyProviderId,
                          string pmsRoomId, 
                          string pmsRoomTypeId, 
                          string pmsSuiteType,
                          string roomCode,
                          string roomName)
        {
            KeyProviderId = keyProviderId;
            PmsRoomId = pmsRoomId;
            PmsRoomTypeId = pmsRoomTypeId;
            PmsSuiteType = pmsSuiteType;
            RoomCode = roomCode;
            RoomName = roomName;
        }

        /// <summary>
        /// Key Provider ID: likey ISRC Code
        /// </summary>
        public string KeyProviderId { get; set; }

        public string PmsRoomId { get; set; }

        /// <summary>
        /// The title of the service, product, room type, etc., as used in the PMS.
        /// </summary>
        public string PmsRoomTypeId { get; set; }

        /// <summary>
        /// Suite Type reference
        /// </summary>
        public string PmsSuiteType { get; set; }

        public string RoomCode { get; set; }

        /// <summary>
        /// Room name
        /// </summary>
        public string RoomName { get; set; }

        public string AliasSt { get; set; }

        /// <summary>
        /// A string, while AffectOccupancyFromRooms0Dat is a bool. Keep each name and type as they
        /// are, because both belong to the public contract.
        /// </summary>
        public string AffectOccupancyFromRooms1Dat { get; set; }
        
        public int Number { get; set; }

        
        /// <summary>
        /// An int, while AliasSt is a string. The two are separate members and are never kept in
        /// step.
        /// </summary>
        public int Alias { get; set; }



        public bool AffectOccupancy { get; set; }

 
        /// <summary>
        /// Defaults to false. Nothing here relates it to AffectOccupancy.
        /// </summary>
        public bool AffectOccupancyFromRooms0Dat { get; set; }
 
    }
    #endregion
}
