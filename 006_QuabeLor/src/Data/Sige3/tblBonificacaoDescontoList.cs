/*
 * Typed list of tblBonificacaoDesconto rows tied to one Sige3Database. Each item comes from T's
 * parameterless constructor and then gets the list's database through CreateDatabase.
 * SelectRowByBonificacao hands a stored procedure name and a bonificação key to LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBonificacaoDesconto (procedimentos tblBonificacaoDesconto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBonificacaoDescontoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBonificacaoDesconto, new()
    {
        public tblBonificacaoDescontoList(Sige3Database database) : base(database)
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
            LoadFromSP("tblBonificacaoDesconto_SelectRowByBonificacao", BonificacaoID);
        }
    }
}
