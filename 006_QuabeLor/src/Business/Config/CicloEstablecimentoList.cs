/*
 * Typed list of CicloEstablecimento rows, defaulting to Sige3AppBase.Database unless a database is
 * passed.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config
{
    [Serializable]
    public class CicloEstablecimentoList : tblCicloEstablecimentoList<CicloEstablecimento>
    {
        public CicloEstablecimentoList() : base(Sige3AppBase.Database)
        {
        }

        public CicloEstablecimentoList(Sige3Database database) : base(database)
        {
        }
    }
}
