using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Config.Terminais
{
    /// <summary>
    /// Terminal (leitor MX ou rede ethernet) que controla o acesso a uma sala.
    /// </summary>
    [Serializable]
    public class SalaTerminal : tblSalaTerminal
    {
        public SalaTerminal()
        {
        }

        public SalaTerminal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SalaTerminalList(Database);
        }
    }
}
