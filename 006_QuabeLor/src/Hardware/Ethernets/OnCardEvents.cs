/*
 * Two small records build card-read events from a split string array and a separately supplied
 * number. The first field is parsed as hexadecimal into the reader id, the remaining fields are
 * copied as text or parsed as hex, and the caller's number is stored unchanged.
 */
using System;

namespace QuabeLor.Hardware.Ethernets
{
    /// <summary>
    /// ID_Leitor, serial,SN
    /// </summary>
    public class CardEventData
    {
        public Int32 IDLeitor { get; set; }
        public String Serial { get; set; }
        public UInt32 SN { get; set; }

        public static CardEventData Parse(String[] data, UInt32 sn)
        {
            CardEventData cd = new CardEventData();
            cd.IDLeitor = Convert.ToInt32(data[0], 16);
            cd.Serial = data[1];
            cd.SN = sn;

            return cd;
        }
    }

    /// <summary>
    /// ID_Leitor, CartaoType,serial,SN
    /// </summary>
    public class CardEventDataEx
    {
        public Int32 IDLeitor { get; set; }
        public Int32 CardType { get; set; }
        public String Serial { get; set; }
        public UInt32 SN { get; set; }

        public static CardEventDataEx Parse(String[] data, UInt32 sn)
        {
            CardEventDataEx cd = new CardEventDataEx();
            cd.IDLeitor = Convert.ToInt32(data[0], 16);
            // The second field is hexadecimal, so "0A" gives 10. A non-hex string throws
            // FormatException, and an array with fewer than three elements throws
            // IndexOutOfRangeException.
            cd.CardType = Convert.ToInt32(data[1], 16);
            cd.Serial = data[2];
            cd.SN = sn;

            return cd;
        }
    }
}
