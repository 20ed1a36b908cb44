/*
 * Typed list of tblBusConfiguracao rows bound to one Sige3Database. It adds no queries, and
 * CreateItem builds each T and attaches the list's database to it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusConfiguracao (procedimentos tblBusConfiguracao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusConfiguracaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusConfiguracao, new()
    {
        public tblBusConfiguracaoList(Sige3Database database) : base(database)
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
