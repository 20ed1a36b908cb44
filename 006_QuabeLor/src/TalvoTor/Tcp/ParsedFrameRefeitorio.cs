/*
 * Parses a pipe-separated canteen frame into typed fields. Load is private, so Parse is the only
 * way to fill an instance from a frame.
 */
using System;

namespace QuabeLor.TalvoTor.Tcp
{
     public class ParsedFrameRefeitorio
    {
        #region "Result"

        public Int32 Result { get; set; }

        #endregion

        #region "Data"

        public DateTime Data { get; set; }

        #endregion

        public Int64 UtilizadorID { get; set; }

        public Int64 RefeitorioID { get; set; }

        public Int64 PeriodoID { get; set; }

        public Int64 ProdutoID { get; set; }

        public Int32 Quantidade { get; set; }

        private void Load(String frame)
        {
            if (String.IsNullOrEmpty(frame)) return;
            // Layout is Result|date|UtilizadorID|RefeitorioID|PeriodoID|ProdutoID|Quantidade.
            // Unlike the access frames there is no time field, so Data holds whatever
            // MioConv.ToDate returns. A frame with fewer than seven fields throws
            // IndexOutOfRangeException.
            String[] frames = frame.Split('|');
            Result = MioConv.ToInt(frames[0]);
            Data = GetData(frames[1]);
            UtilizadorID = MioConv.ToLong(frames[2]);
            RefeitorioID = MioConv.ToLong(frames[3]);
            PeriodoID = MioConv.ToLong(frames[4]);
            ProdutoID = MioConv.ToLong(frames[5]);
            Quantidade = MioConv.ToInt(frames[6]);
        }

        public static DateTime GetData(String data)
        {
            return MioConv.ToDate(data);
        }

        /// <summary>
        /// A null or empty frame yields an instance with every value at its default.
        /// </summary>
        public static ParsedFrameRefeitorio Parse(String frm)
        {
            ParsedFrameRefeitorio parsedFrame = new ParsedFrameRefeitorio();
            parsedFrame.Load(frm);
            return parsedFrame;
        }

    }
}
