namespace QuabeLor.Business.Documentos
{
    public partial class Documento
    {
        /// <summary>
        /// Larga as linhas em memória: a próxima leitura de Linhas volta a lê-las da base de dados.
        /// </summary>
        public void LinhasRefresh()
        {
            _Linhas = null;
        }
    }
}
