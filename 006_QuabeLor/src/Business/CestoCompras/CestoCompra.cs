using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CestoCompras
{
    /// <summary>
    /// Compra autorizada de um utilizador: data, documento e quem a autorizou.
    /// </summary>
    [Serializable]
    public class CestoCompra : tblCestoCompra
    {
        public CestoCompra() : base(Sige3AppBase.Database)
        {
        }

        public CestoCompra(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CestoCompraList(Database);
        }
    }
}
