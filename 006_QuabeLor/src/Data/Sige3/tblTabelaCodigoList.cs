/*
 * Lists tblTabelaCodigo rows. CreateItem builds each entry and gives it the list's Sige3Database,
 * and SelectByNomeTabela loads rows through a stored procedure keyed by a table name.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTabelaCodigo (procedimentos tblTabelaCodigo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTabelaCodigoList<T> : DBEntityListBase<T, Sige3Database> where T : tblTabelaCodigo, new()
    {
        public tblTabelaCodigoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByNomeTabela(string NomeTabela)
        {
            // The name is passed unchanged as the procedure's only argument.
            LoadFromSP("tblTabelaCodigo_SelectByNomeTabela", NomeTabela);
        }
    }
}
