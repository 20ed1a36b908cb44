using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Lista de ementas.
    /// </summary>
    [Serializable]
    public class RefeicaoAgendaList : tblRefeicaoAgendaList<RefeicaoAgenda>
    {
        public RefeicaoAgendaList(Sige3Database database) : base(database)
        {
        }
    }
}
