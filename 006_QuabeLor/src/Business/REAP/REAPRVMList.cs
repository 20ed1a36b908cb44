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
            REAPRVMList l = new REAPRVMList();
            l.SelectAll();
            return l;
        }
    }
}
