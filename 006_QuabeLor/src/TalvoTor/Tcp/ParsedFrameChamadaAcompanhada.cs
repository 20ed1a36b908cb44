/*
 * Parses a pipe-separated frame for an accompanied call into typed fields through MioConv. Parse
 * wraps construction and Load, and Load merges the separate date and time fields into Data.
 */
using System;

namespace QuabeLor.TalvoTor.Tcp
{
    public class ParsedFrameChamadaAcompanhada
    {

        #region "PostoID"

        public Int64 PostoID { get; set; }
        
        #endregion

        #region "ChamadaID"

        public Int64 ChamadaID { get; set; }

        #endregion

        public Int32 Result { get; set; }

        #region "Data"

        public DateTime Data { get; set; }

        #endregion

        #region "UtilizadorID"

        public Int64 UtilizadorID { get; set; }

        #endregion

        #region "Tipo"

        public Types.Enums2.AccessTypes Tipo { get; set; }

        #endregion

        #region "AcessoPontoID"

        public Int64 AcessoPontoID { get; set; }

        #endregion

        #region "CartaoID"

        public Int64 CartaoID { get; set; }

        #endregion

        #region "Manual"

        public Boolean Manual { get; set; }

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
            // Only the exact string "1" counts as true; "true", " 1" and null all give false.
            if (value == "1") return true;
            return false;
        }

        public void Load(String frame)
        {
            if (String.IsNullOrEmpty(frame)) return;
            // Fields are read from index 1 to 9 as
            // ChamadaID|Result|date|time|UtilizadorID|Tipo|AcessoPontoID|CartaoID|Manual. Index 0
            // is not read, and PostoID keeps whatever value it already had. A frame with fewer
            // than ten fields throws IndexOutOfRangeException.
            String[] frames = frame.Split('|');
            ChamadaID = MioConv.ToLong(frames[1]);
            Result = MioConv.ToInt(frames[2]);
            DateTime date = GetData(frames[3]);
            DateTime hora = GetHora(frames[4]);
            // Data takes the year, month and day from the date field and the hour, minute and
            // second from the time field.
            Data = new DateTime(date.Year, date.Month, date.Day, hora.Hour, hora.Minute, hora.Second);
            UtilizadorID = MioConv.ToLong(frames[5]);
            Tipo = (QuabeLor.Types.Enums2.AccessTypes)MioConv.ToInt(frames[6]);
            AcessoPontoID = MioConv.ToLong(frames[7]);
            CartaoID = MioConv.ToLong(frames[8]);
            Manual = ToBool(frames[9]);
        }

        public static ParsedFrameChamadaAcompanhada Parse(String frm)
        {
            ParsedFrameChamadaAcompanhada parsedFrame = new ParsedFrameChamadaAcompanhada();
            parsedFrame.Load(frm);
            return parsedFrame;
        }

    }
}
