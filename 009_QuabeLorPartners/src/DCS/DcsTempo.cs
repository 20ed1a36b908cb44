using System;

namespace QuabeLor.Partners.DCS
{
    /// <summary>
    /// Lesson periods of the timetable export: a slot names its period by Codigo.
    /// </summary>
    [DTS.File("quabelor_tempos")]
    public class DcsTempo
    {
        int _Codigo;
        int _DayOfWeek;
        string _HoraI;
        string _HoraF;
        [DTS.Field(0, typeof(int))]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Day of the week counted from 0, as the slot's DiaDaSemanaAsInt keeps it.
        /// </summary>
        [DTS.Field(1, typeof(int))]
        public int DayOfWeek
        {
            get { return _DayOfWeek; }
            set { _DayOfWeek = value; }
        }
        [DTS.Field(2, 5)]
        public string HoraI
        {
            get { return _HoraI; }
            set { _HoraI = value; }
        }
        [DTS.Field(3, 5)]
        public string HoraF
        {
            get { return _HoraF; }
            set { _HoraF = value; }
        }

        public DateTime Inicio
        {
            get { return MioConv.StrToTime(_HoraI); }
        }

        public DateTime Fim
        {
            get { return MioConv.StrToTime(_HoraF); }
        }
    }
}
