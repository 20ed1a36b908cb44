using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Terceiros;

namespace QuabeLor.Forms.NewForms.Documentos
{
    /// <summary>
    /// Grelha das linhas de um documento ao preço de custo dos produtos (auto consumo).
    /// </summary>
    public class DocumentGridCusto : DocumentGrid
    {
        /// <summary>O tipo das linhas que a grelha acrescenta.</summary>
        public DocumentoLinhaTipos TiposLinha
        {
            get { return TipoDeLinhas; }
            set { TipoDeLinhas = value; }
        }

        /// <summary>
        /// Os produtos que as linhas podem escolher: os da lista dada; sem ela, os do fornecedor dado, ou todos (null).
        /// </summary>
        public void FilterProdutosByFornecedor(Terceiro fornecedor, ProdutoList produtos)
        {
            FilterProdutosByFornecedor(fornecedor);
            if (produtos != null) MostrarProdutos(produtos);
        }

        protected override decimal PrecoDoProduto(Produto p)
        {
            return p.Custo;
        }
    }
}
