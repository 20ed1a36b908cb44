namespace QuabeLor.Business
{
    public partial class Sige3Parameters
    {
        private Sige3SerieParameters _Serie;

        /// <summary>As séries configuradas por tipo de operação (só leitura: não é um parâmetro guardado).</summary>
        public Sige3SerieParameters Serie { get { return _Serie ?? (_Serie = new Sige3SerieParameters()); } }
    }
}
