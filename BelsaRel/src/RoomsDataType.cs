/*
 * Tells the room data parser which record kind to read: rooms or room types.
 */
namespace BelsaRel
{
    public enum RoomsDataType
    {
        DATA_TYPE_ROOMS = 0,
        DATA_TYPE_ROOMTYPE = 1,
    }
}
