/*
 * Typed list of secAction rows. Two lookups fill the list through LoadFromSP, one keyed by Name
 * and one by ParentName. CreateItem binds each new element to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de secAction (procedimentos secAction_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class secActionList<T> : DBEntityListBase<T, Sige3Database> where T : secAction, new()
    {
        public secActionList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByName(string Name)
        {
            // Rows go into this list and the method returns nothing, so callers read the items
            // afterwards.
            LoadFromSP("secAction_SelectRowByName", Name);
        }

        public void SelectByParent(string ParentName)
        {
            // ParentName is the only argument passed.
            LoadFromSP("secAction_SelectByParent", ParentName);
        }
    }
}
