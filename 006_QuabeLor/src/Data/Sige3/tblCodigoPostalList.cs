/*
 * Typed list of tblCodigoPostal items. Each item is created through T's parameterless constructor
 * and given the list's database with CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCodigoPostal (procedimentos tblCodigoPostal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCodigoPostalList<T> : DBEntityListBase<T, Sige3Database> where T : tblCodigoPostal, new()
    {
        public tblCodigoPostalList(Sige3Database database) : base(database)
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
