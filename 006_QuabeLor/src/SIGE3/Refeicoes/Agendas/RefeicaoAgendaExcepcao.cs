/*
 * Menu exception row with two name lookups made on every read. NomeRefeicaoRegra loads the rule
 * into a new RefeicaoRegra on the row's database, and NomeEscalao fetches the dbEscalao through
 * GetByID. Each gives "" when its reference is 0 or nothing is found; for the rule, the && skips
 * Select when the reference is 0.
 */
using System;
using QuabeLor.Business.Escaloes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes.Agendas
{
    /// <summary>
    /// Excepção de uma ementa: para o escalão, enquanto Activo, vale outra regra de marcação.
    /// </summary>
    [Serializable]
    public class RefeicaoAgendaExcepcao : tblRefeicaoAgendaExcepcao
    {
        public RefeicaoAgendaExcepcao() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoAgendaExcepcao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoAgendaExcepcaoList(Database);
        }

        public string NomeRefeicaoRegra
        {
            get
            {
                RefeicaoRegra r = new RefeicaoRegra(Database);
                return refRefeicaoRegra != 0 && r.Select(refRefeicaoRegra) ? r.Nome : "";
            }
        }

        public string NomeEscalao
        {
            get
            {
                dbEscalao e = refEscalao == 0 ? null : dbEscalao.GetByID(refEscalao);
                return e == null ? "" : e.Nome;
            }
        }
    }
}
