/*
 * Lists tblPlacasDashboard items for one Sige3Database. It adds no query of its own, only
 * CreateItem, which binds each new item to the list's database.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista do painel das placas de acesso (tblPlacasDashboard_SelectAll).
    /// </summary>
    [Serializable]
    public class tblPlacasDashboardList<T> : DBEntityListBase<T, Sige3Database> where T : tblPlacasDashboard, new()
    {
        public tblPlacasDashboardList(Sige3Database database) : base(database)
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
