using QuabeLor.Business.Utilizadores;
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BUtilizadorTerminalInfoList : tblBUtilizadorTerminalInfoList<BUtilizadorTerminalInfo>
    {
        public BUtilizadorTerminalInfoList() : base(Sige3AppBase.Database)
        {
        }

        public BUtilizadorTerminalInfoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O estado do utilizador em cada terminal.
        /// </summary>
        public static BUtilizadorTerminalInfoList SelectByUtilizador(Utilizador utilizador)
        {
            var l = new BUtilizadorTerminalInfoList(Sige3AppBase.Database);
            l.LoadFromSP("tblBUtilizadorTerminalInfo_SelectByUtilizador", utilizador.ID);
            return l;
        }

        /// <summary>
        /// O estado do utilizador no terminal, ou null se ainda não tem.
        /// </summary>
        public static BUtilizadorTerminalInfo SelectByUtilizadorTerminal(Sige3Database database, Utilizador utilizador, BTerminal terminal)
        {
            var l = new BUtilizadorTerminalInfoList(database);
            l.LoadFromSP("tblBUtilizadorTerminalInfo_SelectByUtilizadorTerminal", utilizador.ID, terminal.ID);
            return l.Count > 0 ? l[0] : null;
        }

        /// <summary>
        /// Os utilizadores do terminal que têm acesso a ele.
        /// </summary>
        public static BUtilizadorTerminalInfoList SelectByTerminalGrupoAcessoValido(BTerminal terminal)
        {
            var l = new BUtilizadorTerminalInfoList(terminal.Database);
            l.LoadFromSP("tblBUtilizadorTerminalInfo_SelectByTerminalGrupoAcessoValido", terminal.ID);
            return l;
        }

        /// <summary>
        /// Os utilizadores do terminal que têm acesso a ele e ainda não foram enviados (Enviado 0).
        /// </summary>
        public static BUtilizadorTerminalInfoList SelectByTerminalGrupoAcessoValidoNaoTransferido(BTerminal terminal)
        {
            var l = new BUtilizadorTerminalInfoList(terminal.Database);
            l.LoadFromSP("tblBUtilizadorTerminalInfo_SelectNaoEnviadoByTerminalGrupoAcesso", terminal.ID);
            return l;
        }
    }
}
