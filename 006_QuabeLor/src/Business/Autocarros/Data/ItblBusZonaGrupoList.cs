/*
 * Non-generic IList of zone groups, selectable by zone or by zone and product. IndexOfZona returns
 * an int.
 */
using System.Collections.Generic;
using System.Collections;

namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusZonaGrupoList : IList
    {
        void SelectRowByZona(long id);
        void SelectRowByZonaProduto(long id,long produtoid); 
        int IndexOfZona(ItblBusZona zona);
    }
}
