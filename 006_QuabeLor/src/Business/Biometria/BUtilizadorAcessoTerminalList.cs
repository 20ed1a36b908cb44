/*
 * Loads user-to-terminal access rows from Sige3AppBase.Database, either by user through a
 * generated selector or by terminal through a stored procedure called by name.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BUtilizadorAcessoTerminal.
    /// </summary>
    [Serializable]
    public class BUtilizadorAcessoTerminalList : tblBUtilizadorAcessoTerminalList<BUtilizadorAcessoTerminal>
    {
        public BUtilizadorAcessoTerminalList() : base(Sige3AppBase.Database)
        {
        }

        public BUtilizadorAcessoTerminalList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// id is the user's ID; the list always uses the application database.
        /// </summary>
        public static BUtilizadorAcessoTerminalList GetByUtilizador(long id)
        {
            BUtilizadorAcessoTerminalList l = new BUtilizadorAcessoTerminalList(Sige3AppBase.Database);
            l.SelectRowByUtilizadorID(id);
            return l;
        }

        /// <summary>
        /// Os acessos dos utilizadores ao terminal (BTerminal.ID).
        /// </summary>
        public static BUtilizadorAcessoTerminalList GetByTerminal(long id)
        {
            BUtilizadorAcessoTerminalList l = new BUtilizadorAcessoTerminalList(Sige3AppBase.Database);
            // The procedure is named by a string, so renaming it breaks this call only at run
            // time.
            l.LoadFromSP("tblBUtilizadorAcessoTerminal_SelectRowByTerminalID", id);
            return l;
        }
    }
}
