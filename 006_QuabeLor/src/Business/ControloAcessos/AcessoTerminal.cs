/*
 * Entity for an access terminal. Its parameterless constructor passes no database to the base,
 * unlike its list, which uses the application's default.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Terminal de acesso de uma rede CAN.
    /// </summary>
    [Serializable]
    public class AcessoTerminal : tblAcessoTerminal
    {
        public AcessoTerminal()
        {
        }

        public AcessoTerminal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoTerminalList(Database);
        }
    }
}
