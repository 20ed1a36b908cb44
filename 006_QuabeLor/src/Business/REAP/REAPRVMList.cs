/*
 * Loads recycling machine (RVM) records into lists, either every machine from the application's
 * default database or those matching a serial number from a given database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.REAP
{
    /// <summary>
    /// Lista das máquinas de recolha.
    /// </summary>
    [Serializable]
    public class REAPRVMList : tblREAPRVMList<REAPRVM>
    {
        public REAPRVMList() : base(Sige3AppBase.Database)
        {
        }

        public REAPRVMList(Sige3Database database) : base(database)
        {
        }

        public static REAPRVMList GetAll()
        {
            // The parameterless constructor binds the list to Sige3AppBase.Database, so GetAll
            // cannot read from another database.
            REAPRVMList l = new REAPRVMList();
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// As máquinas com o número de série dado.
        /// </summary>
        public static REAPRVMList GetBySerialNumber(Sige3Database database, string serialNumber)
        {
            REAPRVMList l = new REAPRVMList(database);
            // Always returns the list itself: no match leaves it empty, and more than one match
            // keeps them all.
            l.LoadFromSP("tblREAPRVM_SelectRowBySerial", serialNumber);
            return l;
        }
    }
}
