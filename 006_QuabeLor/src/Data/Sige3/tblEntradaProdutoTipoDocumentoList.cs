/*
 * Typed list of tblEntradaProdutoTipoDocumento rows with no filtered loaders here; CreateItem
 * makes each element with new T() and binds it to the list's Sige3Database.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEntradaProdutoTipoDocumento (procedimentos tblEntradaProdutoTipoDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEntradaProdutoTipoDocumentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblEntradaProdutoTipoDocumento, new()
    {
        public tblEntradaProdutoTipoDocumentoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
