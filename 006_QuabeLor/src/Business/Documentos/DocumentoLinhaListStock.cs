using QuabeLor.Business.Produtos;
using QuabeLor.BusinessLayer.IOs;

namespace QuabeLor.Business.Documentos
{
    public static class DocumentoLinhaListStock
    {
        /// <summary>
        /// Adiciona uma linha normal do produto (com a sua descrição) que dá entrada da quantidade no stock.
        /// </summary>
        public static DocumentoLinha AddEntrada(this DocumentoLinhaList linhas, Produto produto, double quant, PrecoProduto preco)
        {
            DocumentoLinha l = linhas.AddNormal(produto, produto.Descricao, quant, preco);
            l.ProdutoIOTipo = ProdutoIOTipo.Entrada;
            return l;
        }
    }
}
