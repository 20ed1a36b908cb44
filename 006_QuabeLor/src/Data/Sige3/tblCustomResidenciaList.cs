/*
 * A list of tblCustomResidencia entities tied to one Sige3Database. Its only code of its own
 * builds each item and gives that item the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCustomResidencia (procedimentos tblCustomResidencia_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCustomResidenciaList<T> : DBEntityListBase<T, Sige3Database> where T : tblCustomResidencia, new()
    {
        public tblCustomResidenciaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // new T() runs the parameterless constructor, which sets no database, so the item gets
            // it here.
            item.CreateDatabase(database);
            return item;
        }
    }
}
