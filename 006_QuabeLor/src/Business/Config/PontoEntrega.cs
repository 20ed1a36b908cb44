using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config
{
    /// <summary>
    /// Ponto de entrega (onde se levantam as compras); DisponivelPortal: escolhe-se também no portal.
    /// </summary>
    [Serializable]
    public class PontoEntrega : tblPontoEntrega
    {
        public PontoEntrega() : base(Sige3AppBase.Database)
        {
        }

        public PontoEntrega(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PontoEntregaList(Database);
        }
    }
}
