using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Horário de um perfil horário: dias da semana e intervalo de horas (só a hora de HoraInicio/HoraFim conta).
    /// </summary>
    [Serializable]
    public class AcessoRegraTime : tblAcessoRegraTime
    {
        public AcessoRegraTime()
        {
        }

        public AcessoRegraTime(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoRegraTimeList(Database);
        }

        public string InicioAsStr
        {
            get { return HoraInicio.ToString("HH:mm"); }
        }

        public string FimAsStr
        {
            get { return HoraFim.ToString("HH:mm"); }
        }

        /// <summary>
        /// Os dias da semana marcados, de segunda a domingo, abreviados e separados por vírgulas.
        /// </summary>
        public string Dias
        {
            get
            {
                var dias = new System.Collections.Generic.List<string>();
                for (int i = 1; i <= 7; i++)
                    if (ValeNoDia((DayOfWeek)(i % 7)))
                        dias.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek)(i % 7)));
                return string.Join(", ", dias);
            }
        }

        public bool ValeNoDia(DayOfWeek dia)
        {
            switch (dia)
            {
                case DayOfWeek.Monday: return DowSeg;
                case DayOfWeek.Tuesday: return DowTer;
                case DayOfWeek.Wednesday: return DowQua;
                case DayOfWeek.Thursday: return DowQui;
                case DayOfWeek.Friday: return DowSex;
                case DayOfWeek.Saturday: return DowSab;
                default: return DowDom;
            }
        }

        /// <summary>
        /// O dia da semana está marcado e a hora cabe entre HoraInicio e HoraFim (inclusive); AllDay dispensa as horas.
        /// </summary>
        public bool Contem(DateTime dt)
        {
            if (!ValeNoDia(dt.DayOfWeek)) return false;
            if (AllDay) return true;
            return dt.TimeOfDay >= HoraInicio.TimeOfDay && dt.TimeOfDay <= HoraFim.TimeOfDay;
        }
    }
}
