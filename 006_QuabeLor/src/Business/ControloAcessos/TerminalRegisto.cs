using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Chave de registo de um terminal, como o operador a regista na licença.
    /// </summary>
    [Serializable]
    public class TerminalRegisto : tblTerminalRegisto
    {
        public TerminalRegisto() : base(Sige3AppBase.Database)
        {
        }

        public TerminalRegisto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TerminalRegistoList(Database);
        }
    }
}
