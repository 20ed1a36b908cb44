using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Contabilidade.Processamento.Config
{
    /// <summary>
    /// Configuração do processamento contabilístico: a conta (refPlano) que leva a contrapartida do que cada
    /// documento não lança em contas.
    /// </summary>
    [Serializable]
    public class ContabProcConfig : tblContabProcConfig
    {
        public ContabProcConfig() : base(Sige3AppBase.Database)
        {
        }

        public ContabProcConfig(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ContabProcConfigList(Database);
        }
    }
}
