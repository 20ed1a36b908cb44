namespace QuabeLor.Business
{
    public partial class MioApplication
    {
        /// <summary>
        /// A frase de certificação que os documentos certificados imprimem, com o número de certificado configurado
        /// nos parâmetros da facturação; sem número, só que o documento foi processado por computador.
        /// </summary>
        public static string Certificacao
        {
            get
            {
                string numero = SIGE.Facturacao.Params.NumeroCertificado;
                return string.IsNullOrEmpty(numero)
                    ? "Processado por computador"
                    : "Processado por programa certificado n.º " + numero + "/AT";
            }
        }
    }
}
