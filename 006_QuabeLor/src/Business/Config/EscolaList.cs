using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config
{
    /// <summary>
    /// Lista dos dados da escola (uma linha por entidade).
    /// </summary>
    [Serializable]
    public class EscolaList : corEscolaList<Escola>
    {
        public EscolaList() : base(Sige3AppBase.Database)
        {
        }

        public EscolaList(Sige3Database database) : base(database)
        {
        }
    }
}
