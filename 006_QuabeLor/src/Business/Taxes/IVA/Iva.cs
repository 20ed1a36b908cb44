using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Taxes.IVA
{
    /// <summary>
    /// Taxa de IVA.
    /// </summary>
    [Serializable]
    public class Iva : tblIva
    {
        public Iva()
        {
        }

        public Iva(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new IvaList(Database);
        }
    }
}
