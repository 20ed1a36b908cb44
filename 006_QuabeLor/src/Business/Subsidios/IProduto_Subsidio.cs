/*
 * A subsidy product setting: active flag, ProdutoSubsidioTipos mode and decimal price.
 */
namespace QuabeLor.Business.Subsidios
{
    public interface IProduto_Subsidio
    {

        bool Active { get;set;}
        Produtos.ProdutoSubsidioTipos NaTotalidade { get;set;}
        decimal Preco { get; set; }


    }
}
