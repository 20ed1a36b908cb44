using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria.Terminais
{
    /// <summary>
    /// Prepara o que o serviço da biometria envia a um terminal: as datas do que já foi trocado com ele (BActualizar),
    /// os números dos horários dos perfis horários dos acessos (BSchedule) e os perfis de feriados alterados.
    /// </summary>
    public static class CreateUpdates
    {
        /// <summary>
        /// As datas do que já foi trocado com o terminal (TerminalID), criadas se ainda não existem.
        /// </summary>
        public static BActualizar GetForcedDataActualizacoes(long terminalID)
        {
            return BActualizarList.GetByTerminal(terminalID);
        }

        /// <summary>
        /// Dá um número de horário no terminal a cada perfil horário dos acessos do utilizador ao terminal que ainda
        /// não tem.
        /// </summary>
        public static void RefreshScheduleUserTerminal(Utilizador utilizador, BTerminal terminal)
        {
            var horarios = new BScheduleList(Sige3AppBase.Database);
            horarios.SelectRowByTerminal(terminal.TerminalID);
            foreach (var acesso in BUtilizadorAcessoTerminalList.GetByUtilizador(utilizador.ID))
                if (acesso.refTerminalID == terminal.ID)
                    GarantirHorario(horarios, terminal.TerminalID, acesso.refPerfilAcessoID);
        }

        /// <summary>
        /// Dá um número de horário no terminal (TerminalID) a cada perfil horário dos acessos ao terminal que ainda
        /// não tem.
        /// </summary>
        public static void RefreshScheduleTerminal(long terminalID)
        {
            var horarios = new BScheduleList(Sige3AppBase.Database);
            horarios.SelectRowByTerminal(terminalID);
            foreach (var terminal in BTerminalList.SelectAll(Sige3AppBase.Database))
                if (terminal.TerminalID == terminalID)
                    foreach (var acesso in BUtilizadorAcessoTerminalList.GetByTerminal(terminal.ID))
                        GarantirHorario(horarios, terminalID, acesso.refPerfilAcessoID);
        }

        private static void GarantirHorario(BScheduleList horarios, long terminalID, long perfilAcesso)
        {
            var perfil = BPerfilAcesso.GetByID(perfilAcesso);
            if (perfil == null || perfil.refPerfilHorario == 0)
                return;

            int numero = 0;
            foreach (var h in horarios)
            {
                if (h.refPerfilHorario == perfil.refPerfilHorario)
                    return;
                numero = Math.Max(numero, h.numero);
            }

            var horario = new BSchedule(Sige3AppBase.Database);
            horario.refTerminal = terminalID;
            horario.refPerfilHorario = perfil.refPerfilHorario;
            horario.numero = numero + 1;
            if (horario.Insert() > 0)
                horarios.Add(horario);
        }

        /// <summary>
        /// Os perfis de feriados alterados desde a última verificação do terminal e até datalimite (null se nenhum);
        /// a data da verificação passa a datalimite.
        /// </summary>
        public static BPerfilFeriadoList CheckFeriadoTerminal(long terminalID, BActualizar datas, DateTime datalimite)
        {
            var perfis = new BPerfilFeriadoList(Sige3AppBase.Database);
            perfis.SelectByAlteracao(datas.FeriadoUPD, datalimite);

            datas.FeriadoUPD = datalimite;
            datas.Update();

            return perfis.Count == 0 ? null : perfis;
        }
    }
}
