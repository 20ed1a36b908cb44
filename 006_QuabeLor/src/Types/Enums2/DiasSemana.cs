/*
 * Weekdays numbered 0 (Domingo) to 6, the same numbering as System.DayOfWeek.
 */
namespace QuabeLor.Types.Enums2
{
    public enum DiasSemana
    {
        Domingo = 0,
        Segunda = 1,
        Terca = 2,
        Quarta = 3,
        Quinta = 4,
        Sexta = 5,
        Sabado = 6
    }
}
