/*
 * Loads tblProdutoGrupos link rows into a typed list from the procedure named in each query
 * method, creating each item as a T bound to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoGrupos (procedimentos tblProdutoGrupos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoGruposList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblProdutoGruposList where T : tblProdutoGrupos, new()
    {
        public tblProdutoGruposList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes a group ID, while SelectRowByProduto below passes a product ID; each goes to its
        /// own procedure.
        /// </summary>
        public void SelectRowByGrupo(long ID)
        {
            LoadFromSP("tblProdutoGrupos_SelectRowByGrupo", ID);
        }

        public void SelectRowByProduto(long ID)
        {
            LoadFromSP("tblProdutoGrupos_SelectRowByProduto", ID);
        }
    }
}
