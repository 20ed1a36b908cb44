/*
 * Typed list of secProfileAction rows. Three lookups each fill the list through LoadFromSP with a
 * named procedure. CreateItem binds each new item to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de secProfileAction (procedimentos secProfileAction_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class secProfileActionList<T> : DBEntityListBase<T, Sige3Database> where T : secProfileAction, new()
    {
        public secProfileActionList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByProfile(long refProfile)
        {
            // The profile key is the only argument.
            LoadFromSP("secProfileAction_SelectByProfile", refProfile);
        }

        public void SelectRowByActionName(string ActionName, long refProfile)
        {
            // Arguments reach LoadFromSP as ActionName, then refProfile.
            LoadFromSP("secProfileAction_SelectRowByActionName", ActionName, refProfile);
        }

        public void SelectByOperadorActionName(long refOperador, string ActionName)
        {
            // Here the order is the other way round from SelectRowByActionName: refOperador first,
            // then ActionName.
            LoadFromSP("secProfileAction_SelectByOperadorActionName", refOperador, ActionName);
        }
    }
}
