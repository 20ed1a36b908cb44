/*
 * Loads tblVendaPendenteBUS rows into a list bound to one Sige3Database, with each row built and
 * attached by CreateItem. Three queries, by user and date, by user, and the Comprada one by user,
 * pass their arguments to LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblVendaPendenteBUS (procedimentos tblVendaPendenteBUS_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblVendaPendenteBUSList<T> : DBEntityListBase<T, Sige3Database> where T : tblVendaPendenteBUS, new()
    {
        public tblVendaPendenteBUSList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByUtilizadorData(ItblUtilizador ut, DateTime data)
        {
            LoadFromSP("tblVendaPendenteBUS_SelectByUtilizadorData", ut, data);
        }

        public void SelectByUtilizador(ItblUtilizador ut)
        {
            LoadFromSP("tblVendaPendenteBUS_SelectByUtilizador", ut);
        }

        public void SelectByUtilizadorComprada(ItblUtilizador _parent)
        {
            // The user is passed as the ItblUtilizador object itself rather than as an ID.
            LoadFromSP("tblVendaPendenteBUS_SelectByUtilizadorComprada", _parent);
        }
    }
}
