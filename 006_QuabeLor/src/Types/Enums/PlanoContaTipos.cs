/*
 * Kinds 0 to 2, in the same order as TipoConta's Razao, Intermedia, Lancadora.
 */
namespace QuabeLor.Types.Enums
{
    public enum PlanoContaTipos
    {
        Razao,
        Intermédia,
        Lançadora
    }
}
