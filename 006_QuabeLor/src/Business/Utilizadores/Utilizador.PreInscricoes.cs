using QuabeLor.Business.Terceiros;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// O terceiro (cliente) do utilizador (refTerceiro; null sem terceiro).
        /// </summary>
        public Terceiro Terceiro
        {
            get { return refTerceiro == 0 ? null : Terceiro.GetByID(refTerceiro); }
        }

        public string TerceiroCodigo
        {
            get { Terceiro t = Terceiro; return t == null ? "" : t.Codigo; }
        }
    }
}
