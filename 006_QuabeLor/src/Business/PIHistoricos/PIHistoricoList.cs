using System;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PIHistoricos
{
    /// <summary>
    /// Lista de passos de históricos de pré-inscrições.
    /// </summary>
    [Serializable]
    public class PIHistoricoList : tblPIHistoricoList<PIHistorico>
    {
        public PIHistoricoList() : base(Sige3AppBase.Database)
        {
        }

        public PIHistoricoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O histórico da pré-inscrição dada.
        /// </summary>
        public static PIHistoricoList GetByUtilizador(PIUtilizador pi)
        {
            PIHistoricoList list = new PIHistoricoList(Sige3AppBase.Database);
            list.SelectRowByPIUtilizador(pi.ID);
            return list;
        }
    }
}
