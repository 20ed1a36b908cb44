/*
 * Holds tblPostoHardwareExtra items of type T, each made by CreateItem with the list's database.
 * The list can be loaded for one hardware entry through a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPostoHardwareExtra (procedimentos tblPostoHardwareExtra_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPostoHardwareExtraList<T> : DBEntityListBase<T, Sige3Database> where T : tblPostoHardwareExtra, new()
    {
        public tblPostoHardwareExtraList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// refPostoHardware is the single procedure argument, and the procedure picks the matching
        /// rows.
        /// </summary>
        public void SelectRowByPostoHardware(long refPostoHardware)
        {
            LoadFromSP("tblPostoHardwareExtra_SelectRowByPostoHardware", refPostoHardware);
        }
    }
}
