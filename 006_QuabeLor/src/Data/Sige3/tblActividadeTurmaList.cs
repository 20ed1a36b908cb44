/*
 * Typed list of tblActividadeTurma rows on a Sige3Database. CreateItem binds each element to the
 * database, and SelectByNivel loads the classes of one level.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblActividadeTurma (procedimentos tblActividadeTurma_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblActividadeTurmaList<T> : DBEntityListBase<T, Sige3Database> where T : tblActividadeTurma, new()
    {
        public tblActividadeTurmaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The level key is the only argument passed to the named procedure.
        /// </summary>
        public void SelectByNivel(long refNivel)
        {
            LoadFromSP("tblActividadeTurma_SelectByNivel", refNivel);
        }
    }
}
