/*
 * A study-visit product setting with an active flag and a decimal price.
 */
namespace QuabeLor.Business.Subsidios
{
    public interface IProduto_VisitasEstudo
    {

        bool Active { get;set;}
        
        decimal Preco { get; set; }

    }
}
