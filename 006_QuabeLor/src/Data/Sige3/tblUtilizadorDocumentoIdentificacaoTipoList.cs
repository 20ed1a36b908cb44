/*
 * Typed list of tblUtilizadorDocumentoIdentificacaoTipo records. It adds only CreateItem, which
 * builds each element through new T() and passes it the list's Sige3Database, so every element
 * shares the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorDocumentoIdentificacaoTipo (procedimentos tblUtilizadorDocumentoIdentificacaoTipo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorDocumentoIdentificacaoTipoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorDocumentoIdentificacaoTipo, new()
    {
        public tblUtilizadorDocumentoIdentificacaoTipoList(Sige3Database database) : base(database)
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
