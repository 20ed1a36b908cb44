/*
 * Typed list of tblTipoDocumentoSeriePostoAplicacao rows on a Sige3Database that adds no queries
 * of its own, only a CreateItem override.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTipoDocumentoSeriePostoAplicacao (procedimentos tblTipoDocumentoSeriePostoAplicacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTipoDocumentoSeriePostoAplicacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblTipoDocumentoSeriePostoAplicacao, new()
    {
        public tblTipoDocumentoSeriePostoAplicacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The item is built with the parameterless constructor that the new() constraint
            // allows, so the database can only be handed over afterwards, through CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
