using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// O estado de um terminal biométrico: ligado ou não, e se a sua configuração (grupos de acesso, horários) foi enviada (Enviado), com a observação.
    /// </summary>
    [Serializable]
    public class BTerminalInfo2 : tblBTerminalInfo2
    {
        public BTerminalInfo2() : base(Sige3AppBase.Database)
        {
        }

        public BTerminalInfo2(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BTerminalInfo2List(Database);
        }

        /// <summary>
        /// Grava se o terminal está ligado (criando o seu estado se ainda não tem).
        /// </summary>
        public static bool SetOnlineStatus(BTerminal terminal, bool online)
        {
            var info = BTerminalInfo2List.SelectByTerminal(terminal);
            if (info == null)
            {
                info = new BTerminalInfo2(terminal.Database);
                info.refTerminal = terminal.ID;
            }
            info.Online = online;
            return info.UpdateOrInsert() > 0;
        }
    }
}
