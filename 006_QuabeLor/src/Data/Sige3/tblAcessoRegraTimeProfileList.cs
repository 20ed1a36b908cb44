/*
 * Typed list of tblAcessoRegraTimeProfile entities with no extra lookups, only the base list
 * behaviour and database-bound item creation.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoRegraTimeProfile (procedimentos tblAcessoRegraTimeProfile_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoRegraTimeProfileList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoRegraTimeProfile, new()
    {
        public tblAcessoRegraTimeProfileList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // Without this call the new item has no database for the PC and USR stamping that its
            // write methods do.
            item.CreateDatabase(database);
            return item;
        }
    }
}
