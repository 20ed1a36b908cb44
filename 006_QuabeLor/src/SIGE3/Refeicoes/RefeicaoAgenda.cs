using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Ementa de uma refeição (produto e período) num refeitório, nos dias da semana marcados entre Inicio e Fim.
    /// </summary>
    [Serializable]
    public class RefeicaoAgenda : tblRefeicaoAgenda
    {
        public RefeicaoAgenda()
        {
        }

        public RefeicaoAgenda(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoAgendaList(Database);
        }
    }
}
