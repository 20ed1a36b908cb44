/*
 * Typed list of tblActividadeNivel rows on a Sige3Database. CreateItem binds each element to the
 * database, and SelectByActividade loads the levels of one activity.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblActividadeNivel (procedimentos tblActividadeNivel_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblActividadeNivelList<T> : DBEntityListBase<T, Sige3Database> where T : tblActividadeNivel, new()
    {
        public tblActividadeNivelList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes refActividade as the single argument to the procedure named here.
        /// </summary>
        public void SelectByActividade(long refActividade)
        {
            LoadFromSP("tblActividadeNivel_SelectByActividade", refActividade);
        }
    }
}
