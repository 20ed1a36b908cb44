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

        /// <summary>
        /// Os terminais das mensagens em vigor (entre a data de início e a de fim).
        /// </summary>
        public void SelectByDataActual()
        {
            LoadFromSP("tblBMensagemTerminal_SelectByDataActual", Sige3AppBase.Now);
        }

        /// <summary>
        /// Os terminais das mensagens com o estado dado (1: mostrada no terminal, 0: não).
        /// </summary>
        public void SelectByStatus(int status)
        {
            LoadFromSP("tblBMensagemTerminal_SelectByStatus", status);
        }

        /// <summary>
        /// A posição da primeira mensagem do terminal (BTerminal.ID) na lista, ou -1.
        /// </summary>
        public int IndexOfTerminal(long terminal)
        {
            return FindIndex(m => m.refTerminal == terminal);
        }

        /// <summary>
        /// Dá o estado dado a todas as mensagens do terminal.
        /// </summary>
        public void UpdateTerminalByStatus(long terminal, int status)
        {
            Database.MioDatabase.ExecuteNonQuery("tblBMensagemTerminal_UpdateTerminalByStatus", new object[] { terminal, status });
        }
    }
}
