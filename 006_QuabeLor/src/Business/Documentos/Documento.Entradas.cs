using System;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Utilizadores.Contas;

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

        /// <summary>
        /// Preenche o documento de uma venda na conta dada, ao seu utilizador.
        /// </summary>
        public void FillUtilizador(TipoDocumentoSerie serie, DateTime data, UtilizadorConta conta)
        {
            FillUtilizador(serie, data, conta == null ? null : conta.Utilizador, conta, null);
        }
    }
}
