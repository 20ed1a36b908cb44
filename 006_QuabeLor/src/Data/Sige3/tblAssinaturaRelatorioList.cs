/*
 * Generic list of tblAssinaturaRelatorio entities; CreateItem builds each T and binds it to the
 * list's database, and SelectbyRelatorio loads through LoadFromSP with refRelatorio as argument.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAssinaturaRelatorio (procedimentos tblAssinaturaRelatorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAssinaturaRelatorioList<T> : DBEntityListBase<T, Sige3Database> where T : tblAssinaturaRelatorio, new()
    {
        public tblAssinaturaRelatorioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new T() relies on the parameterless constructor required by the new() constraint.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectbyRelatorio(long refRelatorio)
        {
            // refRelatorio is the procedure's single argument, passed as a long.
            LoadFromSP("tblAssinaturaRelatorio_SelectbyRelatorio", refRelatorio);
        }
    }
}
