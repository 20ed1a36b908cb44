namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Document states with set int values that are stored. Change no number, or saved rows will
    /// read wrong.
    /// </summary>
    public enum DocumentoStatus : int
    {
        /// <summary>
        /// Zero is the error state.
        /// </summary>
        Erro = 0,
        Aberto = 10,
        Integrado = 30,
        Anulado = 50,
        Facturado = 60,
        Preparacao = 70,
        /// <summary>
        /// A requisição a fornecedor gravada, à espera da entrada dos produtos.
        /// </summary>
        DocumentoPendente = 80,
        /// <summary>
        /// O documento enviado para a nuvem (integrado lá).
        /// </summary>
        SendedToCloud = 90,
        /// <summary>
        /// Fechado é o documento integrado.
        /// </summary>
        Fechado = Integrado,
        Em_Aberto = Aberto,
        Finalizado = Integrado
    }
}
