/*
 * Turns a pipe-separated text frame into typed access-event fields. Parse creates an instance and
 * calls Load, which splits the frame and converts each field through MioConv.
 */
using System;

namespace QuabeLor.TalvoTor.Tcp
{
    public class ParsedFrame
    {
        #region "UtilizadorID"

        public Int64 UtilizadorID { get; set; }

        #endregion

        #region "Data"

        public DateTime Data { get; set; }

        #endregion

        #region "AcessoPontoID"

        public Int64 AcessoPontoID { get; set; }

        #endregion

        #region "Tipo"

        public Types.Enums2.AccessTypes Tipo { get; set; }

        #endregion

        #region "Result"

        public Int32 Result { get; set; }

        #endregion

        public static DateTime GetData(String data)
        {
            return MioConv.ToDate(data);
        }

        public static DateTime GetHora(String hora)
        {
            return MioConv.ToTime(hora);
        }

        public static Boolean ToBool(String value)
        {
            if (value == "1") return true;
            return false;
        }

        public void Load(String frame)
        {
            if (String.IsNullOrEmpty(frame)) return;
            // Expected layout is Result|date|time|UtilizadorID|Tipo|AcessoPontoID. A frame with
            // fewer than six fields throws IndexOutOfRangeException, while a null or empty frame
            // leaves every property at its default.
            String[] frames = frame.Split('|');
            Result = MioConv.ToInt(frames[0]);
            DateTime date = GetData(frames[1]);
            DateTime hora = GetHora(frames[2]);
            // Only year, month and day are taken from the date field, and only hour, minute and
            // second from the time field, so any milliseconds are dropped.
            Data = new DateTime(date.Year, date.Month, date.Day, hora.Hour, hora.Minute, hora.Second);
            UtilizadorID = MioConv.ToLong(frames[3]);
            Tipo = (QuabeLor.Types.Enums2.AccessTypes)MioConv.ToInt(frames[4]);
            AcessoPontoID = MioConv.ToLong(frames[5]);
        }

        public static ParsedFrame Parse(String frm)
        {
            ParsedFrame parsedFrame = new ParsedFrame();
            parsedFrame.Load(frm);
            return parsedFrame;
        }

    }
}
