using System;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Botões de MsgBox; combinam-se (Yes | No).
    /// </summary>
    [Flags]
    public enum MsgBots
    {
        Ok = 1,
        Yes = 2,
        No = 4,
        Cancel = 8,
        /// <summary>
        /// Botão Não, escolhido por omissão.
        /// </summary>
        NoDef = 16,
        /// <summary>
        /// Botões Abortar, Repetir e Ignorar.
        /// </summary>
        Abort = 32
    }
}
