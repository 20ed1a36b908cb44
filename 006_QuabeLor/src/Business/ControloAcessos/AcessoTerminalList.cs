using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoTerminalList : tblAcessoTerminalList<AcessoTerminal>
    {
        public AcessoTerminalList(Sige3Database database) : base(database)
        {
        }
    }
}
