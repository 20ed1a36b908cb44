using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Escaloes
{
    [Serializable]
    public class ProdutoEscalaoList : tblProdutoEscalaoList<ProdutoEscalao>, ItblProdutoEscalaoList
    {
        public ProdutoEscalaoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoEscalaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A posição do preço do escalão na lista, -1 se não está.
        /// </summary>
        public int IndexOfEscalao(QuabeLor.Business.Escaloes.dbEscalao escalao)
        {
            return escalao == null ? -1 : FindIndex(p => p.refEscalao == escalao.ID);
        }

        /// <summary>O preço do escalão na lista, null se não está.</summary>
        public ItblProdutoEscalao GetByEscalao(ItblEscaloes esc)
        {
            return esc == null ? null : Find(p => p.refEscalao == esc.ID);
        }

        public static ProdutoEscalaoList GetByProduto(Produto produto)
        {
            ProdutoEscalaoList l = new ProdutoEscalaoList(Sige3AppBase.Database);
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
