/*
 * Typed list of tblActividadeTurmaHorario rows on a Sige3Database. CreateItem binds each new
 * element to the database, and SelectRowByActividadeTurma loads the slots of one activity class.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblActividadeTurmaHorario (procedimentos tblActividadeTurmaHorario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblActividadeTurmaHorarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblActividadeTurmaHorario, new()
    {
        public tblActividadeTurmaHorarioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Despite its name, this may load several rows: it passes refActividadeTurma to the named
        /// procedure through LoadFromSP.
        /// </summary>
        public void SelectRowByActividadeTurma(long refActividadeTurma)
        {
            LoadFromSP("tblActividadeTurmaHorario_SelectRowByActividadeTurma", refActividadeTurma);
        }
    }
}
