/*
 * Loads tblProdutoGrupo rows into a typed list. Each query method passes one procedure name and
 * its single argument to LoadFromSP, which fills the list. CreateItem builds every item as a fresh
 * T bound to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoGrupo (procedimentos tblProdutoGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoGrupoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblProdutoGrupoList where T : tblProdutoGrupo, new()
    {
        public tblProdutoGrupoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint on T is what lets this line build whatever concrete subclass
            // the list was declared with.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Takes no argument, and nothing in this class sorts: any ordering comes from the
        /// procedure named here.
        /// </summary>
        public void SelectRowAllOrderNome()
        {
            LoadFromSP("tblProdutoGrupo_SelectRowAllOrderNome");
        }

        public void SelectRowByExternalID(string ExternalID)
        {
            LoadFromSP("tblProdutoGrupo_SelectRowByExternalID", ExternalID);
        }

        public void SelectRowByProduto(long ID)
        {
            LoadFromSP("tblProdutoGrupo_SelectRowByProduto", ID);
        }

        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblProdutoGrupo_SelectRowByTipo", Tipo);
        }
    }
}
