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

        /// <summary>
        /// O número de série da máquina (Serial), por que a API a nomeia.
        /// </summary>
        public string SerialNumber
        {
            get { return Serial; }
            set { Serial = value; }
        }

        public override string DisplayName
        {
            get { return Nome; }
        }
    }
}
