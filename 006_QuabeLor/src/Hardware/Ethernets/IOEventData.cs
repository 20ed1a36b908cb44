/*
 * Holds two pin id/state pairs decoded from a reader frame's hexadecimal fields.
 */
using System;

namespace QuabeLor.Hardware.Ethernets
{
    public class IOEventData
    {
        public int IDPino1 { get; set; }      
        public int EstadoPino1 { get; set; }
        public int IDPino2 { get; set; }
        public int EstadoPino2 { get; set; }

        /// <summary>
        /// Needs at least four entries, each in base 16, so "1A" gives 26. Fewer entries or bad
        /// digits throw; the reader's frame loop catches both.
        /// </summary>
        public static IOEventData Parse(string[] data)
        {
            IOEventData ic = new IOEventData();
            ic.IDPino1 = Convert.ToInt32(data[0], 16);
            ic.EstadoPino1 = Convert.ToInt32(data[1], 16);

            ic.IDPino2 = Convert.ToInt32(data[2], 16);
            ic.EstadoPino2 = Convert.ToInt32(data[3], 16);
            return ic;
        }

    }
}
