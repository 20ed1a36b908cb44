/*
 * Lists tblGrupoOrdenacao-derived items from the Sige3 database. Items are built through the new()
 * constraint and given the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblGrupoOrdenacao (procedimentos tblGrupoOrdenacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblGrupoOrdenacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblGrupoOrdenacao, new()
    {
        public tblGrupoOrdenacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefGrupo(long refGrupo)
        {
            // Loads the entries for one refGrupo, passed as the only argument.
            LoadFromSP("tblGrupoOrdenacao_SelectByrefGrupo", refGrupo);
        }
    }
}
