/*
 * A discount held as a double, alongside refCiclo, refConcelho and refProduto.
 */
namespace QuabeLor.Business.Autocarros
{
    public interface ItblBusProdutoDesconto
    {
        long refCiclo {get;set;}
        long refConcelho { get; set; }
        long refProduto { get; set; }
        double Desconto { get; set; }
    }
}
