/*
 * Typed list of tblBCodificacaoHoraria entities bound to a Sige3Database, adding only the element
 * factory.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBCodificacaoHoraria (procedimentos tblBCodificacaoHoraria_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBCodificacaoHorariaList<T> : DBEntityListBase<T, Sige3Database> where T : tblBCodificacaoHoraria, new()
    {
        public tblBCodificacaoHorariaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new T() relies on the new() constraint; CreateDatabase then hands the item this
            // list's database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
