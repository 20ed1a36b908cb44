using System;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Acessos.UltimosTempos
{
    /// <summary>
    /// O último tempo de aulas de uma turma num dia (Datas): o professor e as horas de início e de fim.
    /// </summary>
    [Serializable]
    public class UltimoTempo : tblUltimoTempo
    {
        public UltimoTempo() : base(Sige3AppBase.Database)
        {
        }

        public UltimoTempo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UltimoTempoList(Database);
        }

        public string TurmaNome
        {
            get
            {
                Turma t = refTurma == 0 ? null : Turma.GetByID(Database, refTurma);
                return t == null ? "" : t.NomeAno;
            }
        }

        public string HoraInicio
        {
            get { return Inicio.ToString("HH:mm"); }
        }

        public string HoraFim
        {
            get { return Fim.ToString("HH:mm"); }
        }

        public UltimoTempo Clone()
        {
            return (UltimoTempo)MemberwiseClone();
        }

        /// <summary>
        /// Grava-se com a turma escolhida e o fim depois do início.
        /// </summary>
        public override bool NoError
        {
            get { return refTurma != 0 && Fim.TimeOfDay > Inicio.TimeOfDay; }
        }

        public override string ErrorMsg()
        {
            if (refTurma == 0) return QuabeLor.Strings.MioResources.Turma + "?";
            if (Fim.TimeOfDay <= Inicio.TimeOfDay) return QuabeLor.Strings.MioResources.HoraFim + " <= " + QuabeLor.Strings.MioResources.HoraInicio;
            return "";
        }

        public override bool CanUpdate()
        {
            return NoError;
        }
    }
}
