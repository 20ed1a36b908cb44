/*
 * Fills a list of corOperador entities by handing a procedure name and its arguments to
 * LoadFromSP. Each select method picks the procedure, and CreateItem supplies items already bound
 * to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corOperador (procedimentos corOperador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corOperadorList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorOperadorList where T : corOperador, new()
    {
        public corOperadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByAplicacaoKey(long AplicacaoKeyID)
        {
            LoadFromSP("corOperador_SelectRowByAplicacaoKey", AplicacaoKeyID);
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("corOperador_SelectRowByUtilizador", refUtilizador);
        }

        /// <summary>
        /// Calls its procedure with no arguments, so corOperador_SelectRowDefault alone decides
        /// which rows come back.
        /// </summary>
        public void SelectRowDefault()
        {
            LoadFromSP("corOperador_SelectRowDefault");
        }
    }
}
