/*
 * Typed list of card history rows. It builds each element with the list's database and loads sets
 * through named stored procedures, filtered either by user or by card.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCartaoHistorico (procedimentos tblCartaoHistorico_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCartaoHistoricoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCartaoHistorico, new()
    {
        public tblCartaoHistoricoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Each item is bound to the same Sige3Database as the list.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long refutilizador)
        {
            // The user id is the only argument handed to LoadFromSP with the procedure name.
            LoadFromSP("tblCartaoHistorico_SelectRowByUtilizador", refutilizador);
        }

        public void SelectRowByCartao(long refcartao)
        {
            LoadFromSP("tblCartaoHistorico_SelectRowByCartao", refcartao);
        }
    }
}
