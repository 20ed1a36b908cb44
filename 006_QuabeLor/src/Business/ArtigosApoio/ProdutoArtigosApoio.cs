using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.PlanoProfiles;

namespace QuabeLor.Business.ArtigosApoio
{
    /// <summary>
    /// Os artigos de apoio de um produto: activo (Apoio_Active) e o profile de contabilidade das suas vendas
    /// (Apoio_refProdutoPlanoProfile).
    /// </summary>
    public class ProdutoArtigosApoio : IProduto_ArtigosApoioBase
    {
        readonly Produto _produto;

        public ProdutoArtigosApoio(Produto produto) : base(produto as ItblProduto)
        {
            _produto = produto;
        }

        public override bool Active
        {
            get { return _produto.Apoio_Active; }
            set { _produto.Apoio_Active = value; }
        }

        public override long refPlanoProfile
        {
            get { return _produto.Apoio_refProdutoPlanoProfile; }
            set { _produto.Apoio_refProdutoPlanoProfile = value; }
        }

        public override ItblProdutoPlanoProfile GetPlanoProfile()
        {
            return refPlanoProfile == 0 ? null : PlanoProfile.GetByID(refPlanoProfile);
        }
    }
}
