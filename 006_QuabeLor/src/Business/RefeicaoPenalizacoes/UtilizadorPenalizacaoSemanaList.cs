using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.RefeicaoPenalizacoes
{
    /// <summary>
    /// Lista das semanas de penalização dos utilizadores (o processamento das penalizações).
    /// </summary>
    [Serializable]
    public class UtilizadorPenalizacaoSemanaList : tblRefeicaoPenalizacaoList<UtilizadorPenalizacaoSemana>
    {
        public UtilizadorPenalizacaoSemanaList() : base(Sige3AppBase.Database)
        {
        }
    }
}
