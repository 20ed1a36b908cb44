/*
 * A product validity window made of start and end dates plus an int diasValidade count.
 */
using System;

namespace QuabeLor.Business.Autocarros
{
    public interface ItblBusProdutoPeriodo
    {
        DateTime DataFim { get; set; }
        DateTime DataInicio { get; set; }
        int diasValidade { get; set; }
        long refProduto { get; set; }
    }
}
