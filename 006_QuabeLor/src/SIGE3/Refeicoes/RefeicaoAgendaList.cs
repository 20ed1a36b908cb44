using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Lista de ementas.
    /// </summary>
    [Serializable]
    public class RefeicaoAgendaList : tblRefeicaoAgendaList<RefeicaoAgenda>
    {
        public RefeicaoAgendaList() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoAgendaList(Sige3Database database) : base(database)
        {
        }
    }
}
