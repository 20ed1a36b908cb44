/*
 * Typed list of ignored series, created on a given database or on the application's default one;
 * its loading methods come from the base list.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ContabilidadeSerieParaIgnorars
{
    /// <summary>
    /// Lista das séries ignoradas pelo processamento contabilístico.
    /// </summary>
    [Serializable]
    public class ContabilidadeSerieParaIgnorarList : tblContabilidadeSerieParaIgnorarList<ContabilidadeSerieParaIgnorar>
    {
        public ContabilidadeSerieParaIgnorarList() : base(Sige3AppBase.Database)
        {
        }

        public ContabilidadeSerieParaIgnorarList(Sige3Database database) : base(database)
        {
        }
    }
}
