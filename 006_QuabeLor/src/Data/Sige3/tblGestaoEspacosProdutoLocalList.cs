/*
 * Lists tblGestaoEspacosProdutoLocal-derived items from the Sige3 database. Its one extra query
 * selects by refacessolocal, and CreateItem hands every new item the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblGestaoEspacosProdutoLocal (procedimentos tblGestaoEspacosProdutoLocal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblGestaoEspacosProdutoLocalList<T> : DBEntityListBase<T, Sige3Database> where T : tblGestaoEspacosProdutoLocal, new()
    {
        public tblGestaoEspacosProdutoLocalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByAcessoLocal(long refacessolocal)
        {
            // refacessolocal is forwarded unchanged as the only argument of the procedure call.
            LoadFromSP("tblGestaoEspacosProdutoLocal_SelectRowByAcessoLocal", refacessolocal);
        }
    }
}
