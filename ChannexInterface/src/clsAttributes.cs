/*
 * Holds the room types, each with its rate plans, inside a clsData; AddData(Type) fills
 * room_types.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ChannexInterface
{

    [Guid("4d017e59-ba86-4fb9-ae26-80e15fd33c41")]
    public class clsAttributes
    {
        public List<clsRoomType> room_types { get; set; }

        public clsAttributes()
        {
        }
    }
}
