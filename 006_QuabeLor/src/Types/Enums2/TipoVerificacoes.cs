/*
 * Six kinds, implicitly numbered 0 to 5 in order.
 */
namespace QuabeLor.Types.Enums2
{
    public enum TipoVerificacoes
    {
        Acessos, Consumo, Todos, PermiterLivre, CartaoOuBiometria, AntiClone
    }
}
