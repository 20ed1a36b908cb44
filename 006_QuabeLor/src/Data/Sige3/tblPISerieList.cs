/*
 * Builds lists of tblPISerie entities for a Sige3Database. CreateItem makes each element with T's
 * parameterless constructor and hands it the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPISerie (procedimentos tblPISerie_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPISerieList<T> : DBEntityListBase<T, Sige3Database> where T : tblPISerie, new()
    {
        public tblPISerieList(Sige3Database database) : base(database)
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
