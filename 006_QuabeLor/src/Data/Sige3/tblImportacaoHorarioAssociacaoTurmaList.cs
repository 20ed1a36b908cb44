/*
 * List of tblImportacaoHorarioAssociacaoTurma items with no loaders of its own; it passes the
 * database to the base list.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblImportacaoHorarioAssociacaoTurma (procedimentos tblImportacaoHorarioAssociacaoTurma_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblImportacaoHorarioAssociacaoTurmaList<T> : DBEntityListBase<T, Sige3Database> where T : tblImportacaoHorarioAssociacaoTurma, new()
    {
        public tblImportacaoHorarioAssociacaoTurmaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates each item through the new() constraint and binds it to the supplied database
        /// with CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
