/*
 * Typed list of tblFechoCaixaNumerario rows. CreateItem attaches the list's database to each row,
 * and SelectRowByFechoCaixa loads every row for one closing ID through LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFechoCaixaNumerario (procedimentos tblFechoCaixaNumerario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFechoCaixaNumerarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblFechoCaixaNumerario, new()
    {
        public tblFechoCaixaNumerarioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Each item comes from new T() and receives the list's database before it is filled.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByFechoCaixa(long FechoCaixaID)
        {
            LoadFromSP("tblFechoCaixaNumerario_SelectRowByFechoCaixa", FechoCaixaID);
        }
    }
}
