/*
 * Exposes the get-only parts of a bus product: the period-pass pairing, the pass as ItblProduto
 * and the zone. GetBusiness returns its business object.
 */
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Autocarros.Data;

namespace QuabeLor.Business.Autocarros
{
    public interface IProdutoBus
    {
        ProdutoBusBusinessBase GetBusiness();
        ItblBusPeriodoPasse PeriodoPasse { get; }
        Business.ItblProduto Passe { get; }
        ItblBusZona Zona { get; }
    }
}
