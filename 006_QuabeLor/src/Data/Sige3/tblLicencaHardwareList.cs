/*
 * Typed list of tblLicencaHardware items with no query of its own. CreateItem creates each item
 * with new T() and attaches it to the list's database through CreateDatabase before returning it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblLicencaHardware (procedimentos tblLicencaHardware_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblLicencaHardwareList<T> : DBEntityListBase<T, Sige3Database> where T : tblLicencaHardware, new()
    {
        public tblLicencaHardwareList(Sige3Database database) : base(database)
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
