/*
 * Typed list of PIUtilizadorCartaHistorico rows: both constructors only pass a database to the
 * generated base list, and the parameterless one uses the shared Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Lista das cartas enviadas aos pré-inscritos.
    /// </summary>
    [Serializable]
    public class PIUtilizadorCartaHistoricoList : tblPIUtilizadorCartaHistoricoList<PIUtilizadorCartaHistorico>
    {
        public PIUtilizadorCartaHistoricoList() : base(Sige3AppBase.Database)
        {
        }

        public PIUtilizadorCartaHistoricoList(Sige3Database database) : base(database)
        {
        }
    }
}
