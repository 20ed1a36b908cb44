using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Hardware.TerminaisTPA
{
    /// <summary>
    /// Terminal de pagamento automático (multibanco), com o seu plano de contas (refPlano).
    /// </summary>
    [Serializable]
    public class TerminalTPA : tblTerminalTPA
    {
        public TerminalTPA() : base(Sige3AppBase.Database)
        {
        }

        public TerminalTPA(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TerminalTPAList(Database);
        }
    }
}
