using System;
using QuabeLor.Business.Escaloes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Encomendas
{
    /// <summary>
    /// O preço de um produto de uma agenda de encomendas para um escalão.
    /// </summary>
    [Serializable]
    public class EncomendaScheduleEscalao : tblEncomendaScheduleEscalao
    {
        public EncomendaScheduleEscalao() : base(Sige3AppBase.Database)
        {
        }

        public EncomendaScheduleEscalao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EncomendaScheduleEscalao_List(Database);
        }

        public string EscalaoNome
        {
            get { dbEscalao e = refEscalao == 0 ? null : dbEscalao.GetByID(refEscalao); return e == null ? "" : e.Nome; }
        }

        public string PrecoAsStr
        {
            get { return MioConv.MoneyToStr(Preco); }
        }

        /// <summary>O nome do produto da agenda a que o preço pertence.</summary>
        public string EncomendaScheduleProdutoNome
        {
            get
            {
                EncomendaScheduleProduto p = new EncomendaScheduleProduto(Database);
                return refEncomendaScheduleProduto != 0 && p.Select(refEncomendaScheduleProduto) ? p.ProdutoNome : "";
            }
        }
    }
}
