using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Taxes.IVA
{
    /// <summary>
    /// Motivo de isenção de IVA: o código legal (M01...) e o seu texto.
    /// </summary>
    [Serializable]
    public class IvaPT : tblIvaPT
    {
        public IvaPT() : base(Sige3AppBase.Database)
        {
        }

        public IvaPT(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new IvaPTList(Database);
        }
    }
}
