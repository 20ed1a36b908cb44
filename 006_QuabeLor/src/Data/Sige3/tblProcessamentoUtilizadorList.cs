/*
 * Typed list of tblProcessamentoUtilizador rows bound to a Sige3Database. CreateItem supplies each
 * element by constructing T and attaching the list's own database to it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProcessamentoUtilizador (procedimentos tblProcessamentoUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProcessamentoUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblProcessamentoUtilizador, new()
    {
        public tblProcessamentoUtilizadorList(Sige3Database database) : base(database)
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
