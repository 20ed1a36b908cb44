/*
 * Typed list of tblPIUtilizadorCartaHistorico entities. CreateItem supplies each new item already
 * bound to the given Sige3Database, because T, a concrete subclass with a parameterless
 * constructor, cannot receive the database through new().
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPIUtilizadorCartaHistorico (procedimentos tblPIUtilizadorCartaHistorico_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPIUtilizadorCartaHistoricoList<T> : DBEntityListBase<T, Sige3Database> where T : tblPIUtilizadorCartaHistorico, new()
    {
        public tblPIUtilizadorCartaHistoricoList(Sige3Database database) : base(database)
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
