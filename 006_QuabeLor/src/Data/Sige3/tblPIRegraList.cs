/*
 * Builds lists of tblPIRegra entities for a Sige3Database, and CreateItem creates each element
 * through T's parameterless constructor and gives it the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPIRegra (procedimentos tblPIRegra_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPIRegraList<T> : DBEntityListBase<T, Sige3Database> where T : tblPIRegra, new()
    {
        public tblPIRegraList(Sige3Database database) : base(database)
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
