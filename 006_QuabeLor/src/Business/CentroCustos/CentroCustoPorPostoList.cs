/*
 * Typed list of CentroCustoPorPosto rows, bound to Sige3AppBase.Database by default or to the
 * database handed to the second constructor.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    [Serializable]
    public class CentroCustoPorPostoList : tblCentroCustoPorPostoList<CentroCustoPorPosto>
    {
        public CentroCustoPorPostoList() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoPorPostoList(Sige3Database database) : base(database)
        {
        }
    }
}
