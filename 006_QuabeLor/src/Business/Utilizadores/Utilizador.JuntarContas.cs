using QuabeLor.Business.Utilizadores.Contas;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// Todas as contas do utilizador (também as inactivas), lidas de novo.
        /// </summary>
        public UtilizadorContaList GetContaForcedList()
        {
            return GetContaListIncludingInativas();
        }

        /// <summary>
        /// A conta do tipo dado, lida de novo (null se o utilizador não a tem; não a cria).
        /// </summary>
        public UtilizadorConta GetContaForced(ContaTipos tipo)
        {
            return GetContaListIncludingInativas().Find(c => c.Tipo == tipo);
        }

        /// <summary>
        /// Os documentos do utilizador.
        /// </summary>
        public QuabeLor.Business.Documentos.DocumentoList Documentos
        {
            get { return QuabeLor.Business.Documentos.DocumentoList.GetByUtilizador(ID); }
        }
    }
}
