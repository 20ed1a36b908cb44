/*
 * List of biometric terminals, with static helpers that load every terminal from a given database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BTerminalList : tblBTerminalList<BTerminal>
    {
        public BTerminalList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public BTerminalList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds the list on the database passed in, not the application default.
        /// </summary>
        public static BTerminalList SelectAll(Sige3Database database)
        {
            var list = new BTerminalList(database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Os terminais que mostram mensagens (todos os terminais).
        /// </summary>
        public static BTerminalList SelectTerminaisMensagens(Sige3Database database)
        {
            // Delegates to SelectAll, so callers asking for message terminals get every terminal
            // in that database.
            return SelectAll(database);
        }
    }
}
