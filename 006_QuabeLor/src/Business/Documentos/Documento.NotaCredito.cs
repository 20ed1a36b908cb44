namespace QuabeLor.Business.Documentos
{
    public partial class Documento
    {
        /// <summary>
        /// O documento pode ser estornado: está integrado, não é um estorno e não foi estornado (a verificação que
        /// Extornar faz antes de estornar). Os dois indicadores dos chamadores (mostrar mensagem, imprimir) não
        /// mudam a verificação.
        /// </summary>
        public bool CanExtornar(bool mostrarMensagem, bool imprimir)
        {
            return Status == DocumentoStatus.Integrado && !IsExtorno && Estornos.Count == 0;
        }
    }
}
