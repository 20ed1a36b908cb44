/*
 * The members have no explicit values, so Parcial is 0 and Sem_Subsidio is 3, and inserting a
 * member renumbers every member after it.
 */
namespace QuabeLor.Business.Produtos
{
    public enum ProdutoSubsidioTipos
    {
        Parcial,
        Total,
        PrecoCusto,
        Sem_Subsidio,
    }
}
