/*
 * Builds lists of tblDocumentoImagem objects. Each item from CreateItem is created with new T()
 * and then given the list's database by CreateDatabase before use.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoImagem (procedimentos tblDocumentoImagem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoImagemList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoImagem, new()
    {
        public tblDocumentoImagemList(Sige3Database database) : base(database)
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
