/*
 * Holds a Documento together with an error text and an extra info string.
 */
using QuabeLor.Business.Documentos;

namespace QuabeLor.Partners.DRARAFEN
{
    internal class ErroDocumento
    {
        public Documento Documento { get; set; }
        public string Erro { get; set; }
        public string Info { get; set; }
    }
}
