using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Venda suspensa numa mesa (NumeroMesa), aberta em DataHora; os produtos são as suas VendaSuspensaLinha.
    /// </summary>
    [Serializable]
    public class VendaSuspensa : tblVendaSuspensa
    {
        public VendaSuspensa() : base(Sige3AppBase.Database)
        {
        }

        public VendaSuspensa(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new tblVendaSuspensaList<VendaSuspensa>(Database);
        }
    }
}
