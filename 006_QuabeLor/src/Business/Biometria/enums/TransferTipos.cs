/*
 * Names the operations that a pending transfer can ask a biometric terminal to perform.
 */
namespace QuabeLor.Business.Biometria.enums
{
    /// <summary>
    /// O que uma transferência pendente (BTerminalTransfer) manda fazer ao terminal biométrico.
    /// </summary>
    public enum TransferTipos
    {
        /// <summary>
        /// Desconhecido is 0 and so the default value; the rest number on from 1 in declaration
        /// order, e.g. Acessos is 10 and GetAdmPasswrd 21, so inserting a member shifts every later
        /// value.
        /// </summary>
        Desconhecido = 0,
        TransferirUtilizador,
        AtualizarUtilizador,
        ApagarUtilizador,
        RemoverUtilizador,
        ApagarTodosUtilizadores,
        ImportarUtilizadores,
        ExportarUtilizadores,
        ImportarEmProgramacao,
        ExportarEmProgramacao,
        Acessos,
        LigarTerminal,
        DesligarTerminal,
        TestarLigacao,
        ActualizarLigacao,
        LimparTerminal,
        ResetarTerminal,
        AbrirPorta,
        EnviarPedido,
        SendDia,
        SyncData,
        GetAdmPasswrd
    }
}
