/*
 * Typed list of tblLavandariaPrograma items with no query of its own. CreateItem builds each item
 * with new T() and binds it to the list's database through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblLavandariaPrograma (procedimentos tblLavandariaPrograma_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblLavandariaProgramaList<T> : DBEntityListBase<T, Sige3Database> where T : tblLavandariaPrograma, new()
    {
        public tblLavandariaProgramaList(Sige3Database database) : base(database)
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
