using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BTerminalTransferList : tblBTerminalTransferList<BTerminalTransfer>
    {
        public BTerminalTransferList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public BTerminalTransferList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todas as operações pedidas para o terminal, as mais recentes primeiro.
        /// </summary>
        public static System.Collections.IList GetByTerminal(BTerminal terminal)
        {
            var l = new BTerminalTransferList(terminal.Database);
            l.LoadFromSP("tblBTerminalTransfer_SelectByTerminal", terminal.ID);
            return l;
        }

        /// <summary>
        /// As operações prioritárias ainda por transferir, pela ordem em que foram pedidas.
        /// </summary>
        public void SelectRowByPrioritario()
        {
            LoadFromSP("tblBTerminalTransfer_SelectRowByPrioritario");
        }

        /// <summary>
        /// As primeiras qtd operações de utilizadores (transferir, atualizar, apagar, remover) por transferir para o
        /// terminal, pela ordem em que foram pedidas.
        /// </summary>
        public void SelectRowByTerminalUtilizador(long terminal, int qtd)
        {
            LoadFromSP("tblBTerminalTransfer_SelectRowByTerminalUtilizador", terminal, qtd);
        }

        /// <summary>
        /// As operações do tipo dado por transferir para o terminal, pela ordem em que foram pedidas.
        /// </summary>
        public void SelectRowByTerminalTipo(long terminal, int tipo)
        {
            LoadFromSP("tblBTerminalTransfer_SelectRowByTerminalTipo", terminal, tipo);
        }

        /// <summary>
        /// As primeiras qtd operações de feriados por transferir para o terminal, pela ordem em que foram pedidas.
        /// </summary>
        public void SelectRowByTerminalFeriado(long terminal, int qtd)
        {
            LoadFromSP("tblBTerminalTransfer_SelectRowByTerminalFeriado", terminal, qtd);
        }
    }
}
