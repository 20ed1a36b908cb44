/*
 * Builds lists of tblEscondeRelatorios entities bound to a Sige3Database. CreateItem makes each
 * item with the parameterless constructor that the new() constraint requires and gives it the
 * list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEscondeRelatorios (procedimentos tblEscondeRelatorios_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEscondeRelatoriosList<T> : DBEntityListBase<T, Sige3Database> where T : tblEscondeRelatorios, new()
    {
        public tblEscondeRelatoriosList(Sige3Database database) : base(database)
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
