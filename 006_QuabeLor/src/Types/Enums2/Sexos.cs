/*
 * Nenhum is -1, so default value 0 is Feminino.
 */
namespace QuabeLor.Types.Enums2
{
    public enum Sexos
    {
        Nenhum = -1,
        Feminino = 0,
        Masculino = 1,
    }
}
