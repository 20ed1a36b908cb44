/*
 * Typed list of tblBHorario entities bound to a Sige3Database, with an element factory and a load
 * filtered by refCodificacaoHoraria.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBHorario (procedimentos tblBHorario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBHorarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblBHorario, new()
    {
        public tblBHorarioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Created via the new() constraint, then attached to this list's database through
            // CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByCodificacaoHoraria(long CodificacaoHorariaID)
        {
            // Loads through stored procedure tblBHorario_SelectRowByCodificacaoHoraria, passing
            // CodificacaoHorariaID as its only argument.
            LoadFromSP("tblBHorario_SelectRowByCodificacaoHoraria", CodificacaoHorariaID);
        }
    }
}
