using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.REAP
{
    /// <summary>
    /// Máquina de recolha de embalagens (RVM).
    /// </summary>
    [Serializable]
    public class REAPRVM : tblREAPRVM
    {
        public REAPRVM() : base(Sige3AppBase.Database)
        {
        }

        public REAPRVM(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new REAPRVMList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }
    }
}
