using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Registo das mudanças de estado da ligação a um terminal biométrico (ligado/desligado, com o erro).
    /// </summary>
    [Serializable]
    public class BLogTerminal : tblBLogTerminal
    {
        public BLogTerminal() : base(Sige3AppBase.Database)
        {
        }

        public BLogTerminal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BLogTerminalList(Database);
        }
    }
}
