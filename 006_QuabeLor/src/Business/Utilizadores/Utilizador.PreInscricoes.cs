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
    }
}
