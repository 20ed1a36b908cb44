/*
 * Typed list of tblAcessoRegraElevadorProfiles entities with no business interface. It builds
 * database-bound items and adds one lookup by rule profile.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoRegraElevadorProfiles (procedimentos tblAcessoRegraElevadorProfiles_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoRegraElevadorProfilesList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoRegraElevadorProfiles, new()
    {
        public tblAcessoRegraElevadorProfilesList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The parameterless constructor leaves the database unset, so CreateDatabase attaches
            // the list's database before the item is used.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByAcessoRegraProfiles(long AcessoRegraProfiles)
        {
            // Passes the procedure name and the rule-profile key to LoadFromSP. Here the argument
            // is a refAcessoRegraProfiles value, not an elevator-profile ID.
            LoadFromSP("tblAcessoRegraElevadorProfiles_SelectRowByAcessoRegraProfiles", AcessoRegraProfiles);
        }
    }
}
