using QuabeLor.Business.Utilizadores.Autocarros;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// As vendas de autocarro (passes) deste utilizador.
        /// </summary>
        public UtilizadorBus Bus
        {
            get { return new UtilizadorBus(this); }
        }
    }
}
