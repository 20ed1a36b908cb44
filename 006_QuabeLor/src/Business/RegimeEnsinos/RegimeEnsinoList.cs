using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.RegimeEnsinos
{
    /// <summary>
    /// Lista dos regimes de ensino.
    /// </summary>
    [Serializable]
    public class RegimeEnsinoList : tblRegimeEnsinoList<RegimeEnsino>
    {
        public RegimeEnsinoList(Sige3Database database) : base(database)
        {
        }

        public static RegimeEnsinoList GetAll()
        {
            RegimeEnsinoList list = new RegimeEnsinoList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Os regimes das turmas do estabelecimento.
        /// </summary>
        public static RegimeEnsinoList SelectByEstabelecimento(long refEstabelecimento)
        {
            RegimeEnsinoList list = new RegimeEnsinoList(Sige3AppBase.Database);
            list.SelectRowByEstabelecimento(refEstabelecimento);
            return list;
        }
    }
}
