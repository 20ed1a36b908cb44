/*
 * Loads corOperadorPosto links by Operador or by Posto key, passing the single key to the matching
 * procedure through LoadFromSP. Each item is created already bound to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corOperadorPosto (procedimentos corOperadorPosto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corOperadorPostoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorOperadorPostoList where T : corOperadorPosto, new()
    {
        public corOperadorPostoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Both select methods take an Int64, the same type as the refOperador and refPosto
        /// columns.
        /// </summary>
        public void SelectRowByOperador(Int64 ID)
        {
            LoadFromSP("corOperadorPosto_SelectRowByOperador", ID);
        }

        public void SelectRowByPosto(Int64 ID)
        {
            LoadFromSP("corOperadorPosto_SelectRowByPosto", ID);
        }
    }
}
