/*
 * Holds a collection of tblImpressoraProduto rows and can load only the rows belonging to one
 * refImpressora.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblImpressoraProduto (procedimentos tblImpressoraProduto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblImpressoraProdutoList<T> : DBEntityListBase<T, Sige3Database> where T : tblImpressoraProduto, new()
    {
        public tblImpressoraProdutoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByImpressora(long ImpressoraID)
        {
            // LoadFromSP runs the named stored procedure with the single ID argument. The name
            // must match the procedure in the database.
            LoadFromSP("tblImpressoraProduto_SelectRowByImpressora", ImpressoraID);
        }
    }
}
