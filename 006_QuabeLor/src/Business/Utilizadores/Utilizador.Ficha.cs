namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// O tipo do utilizador como número (a lista de tipos da ficha).
        /// </summary>
        public int TipoAsInt
        {
            get { return (int)Tipo; }
            set { Tipo = (UtilizadorTipos)value; }
        }

        public int EstadoAsInt
        {
            get { return (int)Estado; }
            set { Estado = (UtilizadorEstados)value; }
        }

        /// <summary>
        /// As compras do utilizador requerem autorização (a coluna RequerAutorizacao).
        /// </summary>
        public bool RequerAutorizacaoCompra
        {
            get { return RequerAutorizacao; }
            set { RequerAutorizacao = value; }
        }
    }
}
