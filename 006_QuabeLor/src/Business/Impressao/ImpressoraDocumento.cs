using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Impressao
{
    /// <summary>
    /// Tipo de documento impresso e as impressoras em que pode sair.
    /// </summary>
    [Serializable]
    public class ImpressoraDocumento : tblImpressoraDocumento
    {
        public ImpressoraDocumento() : base(Sige3AppBase.Database)
        {
        }

        public ImpressoraDocumento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ImpressoraDocumentoList(Database);
        }

    }
}
