using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// As regras de venda de um produto: o preço a cobrar numa venda.
    /// </summary>
    public class ProdutoBusiness
    {
        private readonly Produto _produto;

        public ProdutoBusiness(Produto produto)
        {
            _produto = produto;
        }

        /// <summary>
        /// O preço do produto na venda ao utilizador (o da conta, sem utilizador dado): o preço base, sem e com IVA,
        /// com o desconto do produto para o utilizador (nenhum sem utilizador). A classe
        /// (classeID) não muda o preço do produto.
        /// </summary>
        public PrecoProduto GetPrecoProduto(UtilizadorConta conta, Utilizador ut, long classeID)
        {
            if (ut == null && conta != null)
                ut = conta.Utilizador;
            return new PrecoProduto(_produto.PrecoSemIva, 0, _produto.PrecoComIva, 0, _produto.GetDescontoByUtilizador(ut) * 100).MultiplicadoPorDesconto();
        }
    }
}
