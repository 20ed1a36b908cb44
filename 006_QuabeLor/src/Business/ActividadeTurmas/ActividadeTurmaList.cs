/*
 * Typed list of activity groups with two factories: one loads the groups of a level, the other
 * loads every row through SelectAll.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ActividadeTurmas
{
    /// <summary>
    /// Lista de turmas de actividades.
    /// </summary>
    [Serializable]
    public class ActividadeTurmaList : tblActividadeTurmaList<ActividadeTurma>
    {
        public ActividadeTurmaList() : base(Sige3AppBase.Database)
        {
        }

        public ActividadeTurmaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As turmas do nível (vazia sem nível).
        /// </summary>
        public static ActividadeTurmaList SelecByNivel(ActividadeNivels.ActividadeNivel nivel)
        {
            ActividadeTurmaList list = new ActividadeTurmaList(Sige3AppBase.Database);
            // A null level leaves the list empty instead of querying.
            if (nivel != null)
                list.SelectByNivel(nivel.ID);
            return list;
        }

        public static ActividadeTurmaList GetAll()
        {
            // Unlike SelecByNivel, this uses the parameterless constructor, which binds to the
            // same Sige3AppBase.Database.
            ActividadeTurmaList list = new ActividadeTurmaList();
            list.SelectAll();
            return list;
        }
    }
}
