using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ContasBancarias
{
    /// <summary>
    /// Conta bancária onde entram os pagamentos por transferência, com o seu plano de contas (refPlano).
    /// </summary>
    [Serializable]
    public class ContaBancaria : tblContaBancaria
    {
        public ContaBancaria() : base(Sige3AppBase.Database)
        {
        }

        public ContaBancaria(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ContaBancariaList(Database);
        }
    }
}
