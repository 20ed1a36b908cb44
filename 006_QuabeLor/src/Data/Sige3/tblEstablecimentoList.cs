/*
 * Builds lists of tblEstablecimento entities for a Sige3Database. It adds two loaders that fill
 * the list through LoadFromSP: one is keyed by IDMISI and one takes no arguments.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEstablecimento (procedimentos tblEstablecimento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEstablecimentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblEstablecimento, new()
    {
        public tblEstablecimentoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes IDMISI as the only argument to the tblEstablecimento_SelectRowByIDMISI procedure.
        /// </summary>
        public void SelectRowByIDMISI(int IDMISI)
        {
            LoadFromSP("tblEstablecimento_SelectRowByIDMISI", IDMISI);
        }

        public void SelectRowDefault()
        {
            LoadFromSP("tblEstablecimento_SelectRowDefault");
        }
    }
}
