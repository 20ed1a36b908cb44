using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Período de trabalho do relógio de ponto (hora de início e de fim, dias da semana) de um utilizador ou de um
    /// grupo de utilizadores.
    /// </summary>
    [Serializable]
    public class RelogioHorario : tblRelogioHorario
    {
        public RelogioHorario() : base(Sige3AppBase.Database)
        {
        }

        public RelogioHorario(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelogioHorarioList(Database);
        }

        /// <summary>
        /// Os dias da semana marcados, abreviados e separados por vírgulas.
        /// </summary>
        public string DiaSemanaAsStr
        {
            get
            {
                var dias = new List<string>();
                bool[] marcados = { Seg, Ter, Qua, Qui, Sex, Sab, Dom };
                DayOfWeek[] semana = { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday };
                for (int i = 0; i < 7; i++)
                    if (marcados[i]) dias.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(semana[i]));
                return string.Join(", ", dias);
            }
        }

        public string HoraIniAsStr
        {
            get { return HoraIni.ToString("HH:mm"); }
        }

        public string HoraFimAsStr
        {
            get { return HoraFim.ToString("HH:mm"); }
        }
    }
}
