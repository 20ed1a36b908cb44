using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Business.Requisicoes
{
    /// <summary>
    /// Tipo de pedido de documento (requisição) que os utilizadores podem fazer no período de validade; fica
    /// pronto DiasDePreparacao dias depois do pedido.
    /// </summary>
    [Serializable]
    public class Requisicao : tblRequisicao
    {
        public Requisicao() : base(Sige3AppBase.Database)
        {
        }

        public Requisicao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RequisicaoList(Database);
        }

        public string ActivaAsStr
        {
            get { return Activa ? MioResources.Sim : MioResources.Nao; }
        }

        /// <summary>O preço base do produto da requisição, em dinheiro (vazio sem produto).</summary>
        public string PrecoLista
        {
            get { Produto p = refProduto == 0 ? null : Produto.GetByID(refProduto); return p == null ? "" : MioConv.MoneyToStr(p.PrecoBase); }
        }
    }
}
