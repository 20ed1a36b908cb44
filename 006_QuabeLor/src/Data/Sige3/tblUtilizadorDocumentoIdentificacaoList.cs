/*
 * Holds a typed list of tblUtilizadorDocumentoIdentificacao records over a Sige3Database. Its only
 * added behaviour is CreateItem, which makes each element with the parameterless constructor that
 * the new() constraint demands and hands it the list's own database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorDocumentoIdentificacao (procedimentos tblUtilizadorDocumentoIdentificacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorDocumentoIdentificacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorDocumentoIdentificacao, new()
    {
        public tblUtilizadorDocumentoIdentificacaoList(Sige3Database database) : base(database)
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
