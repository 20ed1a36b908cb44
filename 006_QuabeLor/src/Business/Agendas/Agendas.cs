using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Agenda
{
    /// <summary>
    /// One time slot of a scheduled integration (Multibanco processing, Tordelio, TR2000, kiosks, ...).
    /// </summary>
    [Serializable]
    public class Agendas : tblAgenda
    {
        public Agendas() : this(Sige3AppBase.Database)
        {
        }

        public Agendas(Sige3Database database) : base(database)
        {
            Dia = 1;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AgendasList(Database);
        }

        public AgendaTipos Tipo
        {
            get { return (AgendaTipos)TipoID; }
            set { TipoID = (int)value; }
        }

        public string HoraLeituraTM { get { return HoraLeitura.ToString("HH:mm"); } }

        public string HoraLeituraFTM { get { return HoraLeituraF.ToString("HH:mm"); } }

        /// <summary>
        /// True in the minute of HoraLeitura on a marked week day, or, when Mensal, on day Dia of the month (the callers
        /// poll once a minute).
        /// </summary>
        public bool IsTime(DateTime agora)
        {
            if (agora.Hour != HoraLeitura.Hour || agora.Minute != HoraLeitura.Minute) return false;
            if (Mensal) return agora.Day == Dia;
            switch (agora.DayOfWeek)
            {
                case DayOfWeek.Monday: return Seg;
                case DayOfWeek.Tuesday: return Ter;
                case DayOfWeek.Wednesday: return Qua;
                case DayOfWeek.Thursday: return Qui;
                case DayOfWeek.Friday: return Sex;
                case DayOfWeek.Saturday: return Sab;
                default: return Dom;
            }
        }
    }
}
