/*
 * Values 0 to 3 are explicit, so the numbers stay fixed if the members are reordered.
 */
namespace QuabeLor.Business.Produtos
{
    public enum RestricaoTipos
    {
        Autorizar = 0,
        NegarLista = 1,
        AutorizarListaTodos = 2,
        NegarListaTodos = 3
    }
}
