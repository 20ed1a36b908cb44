/*
 * Values start at 1, so an uninitialised TipoPrecoCusto, which is 0, matches no member.
 */
namespace QuabeLor.Business.Produtos
{
    public enum TipoPrecoCusto
    {
        UltimaEntrada = 1,
        PrecoBase = 2,
        PrecoMedio = 3,
        PrecoCusto = 4,
        PrecoClasse = 5,
        PrecoEscalao = 6
    }
}
