using System;

namespace QuabeLor.Data.Sige3
{
    public partial class Sige3PropertiesProvider
    {
        /// <summary>
        /// O centro de custo de uma linha de venda (um long): o do produto com a maior parte do valor, senão o do
        /// utilizador, senão 0.
        /// </summary>
        public object GetCentroCusto(long refUtilizador, long refProduto)
        {
            object r = GetFromSP("GetCentroCusto", refUtilizador, refProduto);
            if (r == null || r is DBNull) return 0L;
            return Convert.ToInt64(r);
        }

        /// <summary>
        /// A conta analítica (um centro de custo, um long) de uma linha: a do produto ou do utilizador, como
        /// GetCentroCusto, senão a do posto, senão 0.
        /// </summary>
        public object GetContaAnalitica(long refUtilizador, long refProduto, long refPosto)
        {
            object r = GetFromSP("GetContaAnalitica", refUtilizador, refProduto, refPosto);
            if (r == null || r is DBNull) return 0L;
            return Convert.ToInt64(r);
        }
    }
}
