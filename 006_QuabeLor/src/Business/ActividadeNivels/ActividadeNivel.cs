using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ActividadeNivels
{
    /// <summary>
    /// Nível de uma actividade (refActividade), com as suas turmas (ActividadeTurma).
    /// </summary>
    [Serializable]
    public class ActividadeNivel : tblActividadeNivel
    {
        public ActividadeNivel() : base(Sige3AppBase.Database)
        {
        }

        public ActividadeNivel(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ActividadeNivelList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        /// <summary>
        /// As turmas do nível.
        /// </summary>
        public ActividadeTurmas.ActividadeTurmaList GetTurmas()
        {
            return ActividadeTurmas.ActividadeTurmaList.SelecByNivel(this);
        }

        /// <summary>
        /// A actividade do nível (null sem actividade).
        /// </summary>
        public Actividades.Actividade Actividade
        {
            get
            {
                Actividades.Actividade a = new Actividades.Actividade(Database);
                return refActividade != 0 && a.Select(refActividade) ? a : null;
            }
        }
    }
}
