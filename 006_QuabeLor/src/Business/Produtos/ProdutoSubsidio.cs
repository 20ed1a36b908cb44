using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Subsidios;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// O subsídio de um produto (conta subsidiada): activo (Sub_Active), na totalidade (SubsidioTotal), o preço
    /// subsidiado (PrecoSubsidio) e o profile de contabilidade das suas vendas (Sub_refProdutoPlanoProfile).
    /// </summary>
    public class ProdutoSubsidio : IProduto_Subsidio
    {
        readonly Produto _produto;

        public ProdutoSubsidio(Produto produto)
        {
            _produto = produto;
        }

        public bool Active
        {
            get { return _produto.Sub_Active; }
            set { _produto.Sub_Active = value; }
        }

        public ProdutoSubsidioTipos NaTotalidade
        {
            get { return _produto.SubsidioTotal; }
            set { _produto.SubsidioTotal = value; }
        }

        public decimal Preco
        {
            get { return _produto.PrecoSubsidio; }
            set { _produto.PrecoSubsidio = value; }
        }

        public PlanoProfile PlanoProfile
        {
            get { return _produto.Sub_refProdutoPlanoProfile == 0 ? null : PlanoProfile.GetByID(_produto.Sub_refProdutoPlanoProfile); }
        }
    }
}
