/*
 * Typed list of tblBonificacaoCatalogo rows bound to one Sige3Database. CreateItem builds each
 * item through T's public parameterless constructor and attaches the list's database with
 * CreateDatabase. SelectRowByBonificacao passes LoadFromSP a stored procedure name and a
 * bonificação key.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBonificacaoCatalogo (procedimentos tblBonificacaoCatalogo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBonificacaoCatalogoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBonificacaoCatalogo, new()
    {
        public tblBonificacaoCatalogoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByBonificacao(long BonificacaoID)
        {
            LoadFromSP("tblBonificacaoCatalogo_SelectRowByBonificacao", BonificacaoID);
        }
    }
}
