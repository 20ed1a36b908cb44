/*
 * Typed list of terminal records, created on a given database or on the application's default one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class TerminalRegistoList : tblTerminalRegistoList<TerminalRegisto>
    {
        public TerminalRegistoList() : base(Sige3AppBase.Database)
        {
        }

        public TerminalRegistoList(Sige3Database database) : base(database)
        {
        }
    }
}
