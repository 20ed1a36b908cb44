using System;
using QuabeLor.Business.Biometria.enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Operação pendente para um terminal biométrico (utilizador a transferir, grupo de acessos, reset, ...);
    /// o serviço da biometria executa-a e marca-a transferida (ou guarda o erro e tenta de novo).
    /// </summary>
    [Serializable]
    public class BTerminalTransfer : tblBTerminalTransfer
    {
        public BTerminalTransfer()
        {
        }

        public BTerminalTransfer(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BTerminalTransferList(Database);
        }

        public BTerminal Terminal
        {
            get { return refTerminal == 0 ? null : BTerminal.GetByID(Database, refTerminal); }
        }

        public string TerminalNome
        {
            get { var t = Terminal; return t == null ? "" : t.Nome; }
        }

        public Utilizador Utilizador
        {
            get { return refutilizador == 0 ? null : Utilizador.GetByID(refutilizador); }
        }

        /// <summary>
        /// Operação de um perfil de feriados (refFeriado).
        /// </summary>
        public bool IsFeriado()
        {
            return refFeriado != 0;
        }

        public BPerfilFeriado PerfilFeriado
        {
            get
            {
                if (refFeriado == 0) return null;
                var p = new BPerfilFeriado(Database);
                return p.Select(refFeriado) ? p : null;
            }
        }

        /// <summary>
        /// Fica transferida, com a máscara enviada (a palavra de 32 bits dos horários, guardada com os seus bits).
        /// </summary>
        public bool SetTransferido(DateTime data, DateTime df, long mascara, string info)
        {
            Transferido = BioTransferStatus.Ok;
            this.data = data;
            this.df = df;
            this.mascara = unchecked((int)mascara);
            Info = info;
            return Update();
        }

        /// <summary>
        /// Fica por transferir, com o motivo.
        /// </summary>
        public bool SetNaoTransferido(string info)
        {
            Transferido = BioTransferStatus.NaoTransferido;
            Info = info;
            return Update();
        }

        private static BTerminalTransfer Insert(long terminal, long utilizador, TransferTipos tipo, bool prioritario)
        {
            BTerminalTransfer t = new BTerminalTransfer(Sige3AppBase.Database);
            t.refTerminal = terminal;
            t.refutilizador = utilizador;
            t.Tipo = tipo;
            t.Prioritario = prioritario;
            t.data = Sige3AppBase.Now;
            return t.Insert() > 0 ? t : null;
        }

        public static BTerminalTransfer InsertUtilizador(long terminal, long utilizador, TransferTipos tipo)
        {
            return Insert(terminal, utilizador, tipo, false);
        }

        public static BTerminalTransfer InsertAccessGroup(long terminal)
        {
            return Insert(terminal, 0, TransferTipos.Acessos, false);
        }

        public static BTerminalTransfer InsertPrioritario(TransferTipos tipo, BTerminal terminal)
        {
            return terminal == null ? null : Insert(terminal.ID, 0, tipo, true);
        }

        /// <summary>
        /// Pede ao terminal que ligue (abrir) ou desligue o relé (porta) dado, até df; a máscara leva a porta na metade
        /// alta e o estado (1: ligar) na baixa, como o serviço a lê.
        /// </summary>
        public static BTerminalTransfer AddPorta(long terminal, int porta, bool abrir, DateTime df)
        {
            BTerminalTransfer t = new BTerminalTransfer(Sige3AppBase.Database);
            t.refTerminal = terminal;
            t.Tipo = TransferTipos.AbrirPorta;
            t.Prioritario = true;
            t.data = Sige3AppBase.Now;
            t.df = df;
            t.mascara = ((porta & 0xFFFF) << 16) | (abrir ? 1 : 0);
            return t.Insert() > 0 ? t : null;
        }

        public static BTerminalTransfer AddReset(long terminal)
        {
            return Insert(terminal, 0, TransferTipos.ResetarTerminal, true);
        }
    }
}
