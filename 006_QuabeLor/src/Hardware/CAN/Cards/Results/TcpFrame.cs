using System;
using QuabeLor.Net.Frames;

namespace QuabeLor.Hardware.CAN.Cards.Results
{
    /// <summary>
    /// Fields of the framed TCP messages that carry the CAN access requests and results ("$" ID|version|field|... "%",
    /// read by 010's TcpCli): the fields of Frm, plus the frame head, longs and dates (as BaseFrame writes them).
    /// </summary>
    public static class TcpFrame
    {
        public static string CreateFrame(string id, string version)
        {
            return id + "|" + version + "|";
        }

        public static string Extract(ref string frame)
        {
            return Frm.Extract(ref frame);
        }

        public static string ToStr(ref string frame)
        {
            return Frm.ToStr(ref frame);
        }

        public static int ToInt(ref string frame)
        {
            return Frm.ToInt(ref frame);
        }

        public static long ToLong(ref string frame)
        {
            long v;
            long.TryParse(Frm.Extract(ref frame), out v);
            return v;
        }

        public static DateTime ToDate(ref string frame)
        {
            return BaseFrame.ToDate(Frm.Extract(ref frame));
        }

        public static string FromStr(string s)
        {
            return Frm.FromStr(s);
        }

        public static string FromInt(int value)
        {
            return Frm.FromInt(value);
        }

        public static string FromLong(long value)
        {
            return value.ToString();
        }

        public static string FromDate(DateTime value)
        {
            return BaseFrame.FromDate(value);
        }
    }
}
