/*
 * Same numbers as DiasSemana without Domingo, so 0 names no member.
 */
namespace QuabeLor.Types.Enums2
{
    public enum DiasSemanaSemDomingo
    {
        Segunda = 1,
        Terca = 2,
        Quarta = 3,
        Quinta = 4,
        Sexta = 5,
        Sabado = 6
    }
}
