/*
 * Non-generic IList of bus passes, with SelectAll to load every pass.
 */
using System.Collections.Generic;
using System.Collections;

namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusPasseList:IList
    {
        void SelectAll();
    }
}
