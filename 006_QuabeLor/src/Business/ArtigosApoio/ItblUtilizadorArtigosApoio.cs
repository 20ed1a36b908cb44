/*
 * Declares a persisted entity with a decimal price, a product reference, a start and end date, a
 * FimActive flag, a double quantity and an int periodicity. It has the same base contracts as the
 * other entities.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business.ArtigosApoio
{
    public interface ItblUtilizadorArtigosApoio : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        decimal Preco { get; set; }
        bool PrecoProduto { get; set; }
        long refProduto { get; set; }
        DateTime Inicio { get; set; }
        DateTime Fim { get; set; }
        bool FimActive { get; set; }
        double Quant { get; set; }
        int Periodicidade { get; set; }
    }
}
