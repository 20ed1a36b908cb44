/*
 * Typed list of CentroCustoPorLavandaria rows; the parameterless constructor binds it to
 * Sige3AppBase.Database, the other to the database passed in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    [Serializable]
    public class CentroCustoPorLavandariaList : tblCentroCustoPorLavandariaList<CentroCustoPorLavandaria>
    {
        public CentroCustoPorLavandariaList() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoPorLavandariaList(Sige3Database database) : base(database)
        {
        }
    }
}
