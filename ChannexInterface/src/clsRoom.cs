/*
 * One booked room: an index, a room type code, its occupancy and its per-day prices. The
 * constructor stores index as given and leaves days null; AddRoom attaches the pending day list
 * right after building the room.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    

    [Guid("52C4BB38-369D-4FB4-85DE-52682BA0FD78")]
    public class clsRoom
    {
        public int index { get; set; }

        public string room_type_code { get; set; }

        public clsOccupancy occupancy { get; set; }

        public List<clsDay> days { get; set; }

        public clsRoom()
        {
        }

        public clsRoom(int Index, string Room_type_code, clsOccupancy Occupancy)
        {
            index = Index;
            room_type_code = Room_type_code;
            occupancy = Occupancy;
        }
    }
}
