/*
 * Typed list of tblCestoCompraProdutos rows. CreateItem builds each concrete T and attaches this
 * list's database. The two Select methods fill the list from stored procedures keyed by a user
 * reference.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCestoCompraProdutos (procedimentos tblCestoCompraProdutos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCestoCompraProdutosList<T> : DBEntityListBase<T, Sige3Database> where T : tblCestoCompraProdutos, new()
    {
        public tblCestoCompraProdutosList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblCestoCompraProdutos_SelectRowByUtilizador", refUtilizador);
        }

        /// <summary>
        /// This differs from SelectRowByUtilizador only in the procedure it calls; no filtering on
        /// Facturado is done in C#.
        /// </summary>
        public void SelectRowByUtilizadorNaoFacturado(long refUtilizador)
        {
            LoadFromSP("tblCestoCompraProdutos_SelectRowByUtilizadorNaoFacturado", refUtilizador);
        }
    }
}
