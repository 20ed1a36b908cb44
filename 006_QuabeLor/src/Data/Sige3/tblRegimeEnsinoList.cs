/*
 * Generic list of tblRegimeEnsino rows whose items are built with new T() and given the database.
 * Each of its two select methods forwards one argument, together with a procedure name, to
 * LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRegimeEnsino (procedimentos tblRegimeEnsino_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRegimeEnsinoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRegimeEnsino, new()
    {
        public tblRegimeEnsinoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByNome(string Nome)
        {
            LoadFromSP("tblRegimeEnsino_SelectByNome", Nome);
        }

        /// <summary>
        /// Filters by an establishment reference rather than by name, through its own procedure.
        /// </summary>
        public void SelectRowByEstabelecimento(long refEstabelecimento)
        {
            LoadFromSP("tblRegimeEnsino_SelectRowByEstabelecimento", refEstabelecimento);
        }
    }
}
