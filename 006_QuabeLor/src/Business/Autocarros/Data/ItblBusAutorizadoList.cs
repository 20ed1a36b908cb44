/*
 * Non-generic IList of authorisations, selectable by pass id through SelectRowByPasse.
 */
using System.Collections.Generic;
using System.Collections;

namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusAutorizadoList : IList
    {
        void SelectRowByPasse(long id);
    }
}
