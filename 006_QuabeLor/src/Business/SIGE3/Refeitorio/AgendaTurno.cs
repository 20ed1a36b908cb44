using System;
using System.Collections.Generic;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.Refeitorio
{
    /// <summary>
    /// Atraso no refeitório: o tempo de almoço e o atraso permitido a uma turma (ou a todos, AtrasoGeral) nos dias da
    /// semana marcados.
    /// </summary>
    [Serializable]
    public class AgendaTurno : tblAgendaTurno
    {
        public AgendaTurno() : base(Sige3AppBase.Database)
        {
        }

        public AgendaTurno(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AgendaTurnoList(Database);
        }

        /// <summary>A turma (ou "Geral", num atraso de todos).</summary>
        public string Info1
        {
            get
            {
                if (AtrasoGeral) return QuabeLor.Strings.MioResources.Geral;
                Turma t = refTurma == 0 ? null : Turma.GetByID(Database, refTurma);
                return t == null ? "" : t.Nome;
            }
        }

        /// <summary>Os dias da semana marcados, pelos seus nomes abreviados.</summary>
        public string Info2
        {
            get
            {
                List<string> dias = new List<string>();
                bool[] marcados = { Seg, Ter, Qua, Qui, Sex, Sab, Dom };
                DayOfWeek[] semana = { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday };
                for (int i = 0; i < marcados.Length; i++)
                    if (marcados[i]) dias.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(semana[i]));
                return string.Join(", ", dias);
            }
        }
    }
}
