/*
 * A per-user product price: user and product references, a decimal price, and a fine amount with
 * its active flag.
 */
namespace QuabeLor.Business.Utilizadores.ProdutosPreco
{
	public interface ItblUtilizadorProdutoPreco : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
	{
        long refUtilizador { get; set; }
        long refProduto { get; set; }
        decimal Preco { get; set; }
        decimal Multa {get;set;}
        bool MultaActiva {get;set;}
	}
}
