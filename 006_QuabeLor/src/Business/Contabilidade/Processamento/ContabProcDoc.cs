using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Contabilidade.Processamento
{
    /// <summary>
    /// Documento tratado por um processamento contabilístico: incluído, ou ignorado pela sua série.
    /// </summary>
    [Serializable]
    public class ContabProcDoc : tblContabProcDoc
    {
        public ContabProcDoc() : base(Sige3AppBase.Database)
        {
        }

        public ContabProcDoc(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ContabProcDocList(Database);
        }
    }
}
