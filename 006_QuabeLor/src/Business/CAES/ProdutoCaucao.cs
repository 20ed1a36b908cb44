using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CAES
{
    /// <summary>
    /// Agendamento de caução: o produto (a caução) e o período (DataInicio a DataFim) em que se cobra.
    /// </summary>
    [Serializable]
    public class ProdutoCaucao : tblProdutoCaucao
    {
        public ProdutoCaucao() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoCaucao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoCaucaoList(Database);
        }

        public Produto Produto
        {
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
        }

        public string ProdutoNome
        {
            get { return Produto == null ? "" : Produto.Descricao; }
        }

        /// <summary>
        /// Um produto e um período que não acaba antes de começar.
        /// </summary>
        public override bool CanUpdate()
        {
            return refProduto != 0 && DataFim >= DataInicio;
        }

        public override string ErrorMsg()
        {
            if (refProduto == 0) return QuabeLor.Strings.MioResources.Produto;
            if (DataFim < DataInicio) return QuabeLor.Strings.MioResources.DataFimNaoPodeSerInferiorDataInicio;
            return "";
        }
    }
}
