/*
 * A list of PlacasDashboard rows that binds to the application-wide Sige3 database by default and
 * can load the whole table in one call.
 */
using System;
using System.Collections;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Config.Rede.Locais
{
    [Serializable]
    public class PlacasDashboardList : tblPlacasDashboardList<PlacasDashboard>
    {
        public PlacasDashboardList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public PlacasDashboardList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Returns a new list filled with every row, typed only as a non-generic IList.
        /// </summary>
        public static IList GetAll()
        {
            PlacasDashboardList list = new PlacasDashboardList();
            list.SelectAll();
            return list;
        }
    }
}
