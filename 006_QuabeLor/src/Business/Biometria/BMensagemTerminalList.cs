using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BMensagemTerminal.
    /// </summary>
    [Serializable]
    public class BMensagemTerminalList : tblBMensagemTerminalList<BMensagemTerminal>
    {
        public BMensagemTerminalList() : base(Sige3AppBase.Database)
        {
        }

        public BMensagemTerminalList(Sige3Database database) : base(database)
        {
        }

        public static BMensagemTerminalList GetByMensagem(long id)
        {
            BMensagemTerminalList l = new BMensagemTerminalList(Sige3AppBase.Database);
            l.SelectRowByMensagem(id);
            return l;
        }
    }
}
