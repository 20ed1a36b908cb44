/*
 * Typed list that loads tblBusZonaGrupo entities through stored procedures. CreateItem creates
 * each item so that it is bound to the same database as the list.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusZonaGrupo (procedimentos tblBusZonaGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusZonaGrupoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusZonaGrupo, new()
    {
        public tblBusZonaGrupoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The new() constraint lets each row get a fresh T, which CreateDatabase then ties to the
        /// database passed in.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByZona(long id)
        {
            LoadFromSP("tblBusZonaGrupo_SelectRowByZona", id);
        }

        /// <summary>
        /// The two arguments reach the procedure in the order id, then produtoid.
        /// </summary>
        public void SelectRowByZonaProduto(long id, long produtoid)
        {
            LoadFromSP("tblBusZonaGrupo_SelectRowByZonaProduto", id, produtoid);
        }
    }
}
