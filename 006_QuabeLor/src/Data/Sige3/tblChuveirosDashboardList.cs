/*
 * Typed list of dashboard rows. Since the row type is abstract, T must be a concrete subclass with
 * a parameterless constructor; each item is bound to the list's database.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista do painel dos controladores de chuveiros (tblChuveirosDashboard_SelectAll).
    /// </summary>
    [Serializable]
    public class tblChuveirosDashboardList<T> : DBEntityListBase<T, Sige3Database> where T : tblChuveirosDashboard, new()
    {
        public tblChuveirosDashboardList(Sige3Database database) : base(database)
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
