/*
 * Loads tblVendaPendente rows into a list bound to one Sige3Database, with each row created and
 * attached by CreateItem. The two queries select by user, with or without a date.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblVendaPendente (procedimentos tblVendaPendente_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblVendaPendenteList<T> : DBEntityListBase<T, Sige3Database> where T : tblVendaPendente, new()
    {
        public tblVendaPendenteList(Sige3Database database) : base(database)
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
            // The user object comes first and the date second, the order in which the procedure
            // receives them.
            LoadFromSP("tblVendaPendente_SelectByUtilizadorData", ut, data);
        }

        public void SelectByUtilizador(ItblUtilizador ut)
        {
            LoadFromSP("tblVendaPendente_SelectByUtilizador", ut);
        }
    }
}
