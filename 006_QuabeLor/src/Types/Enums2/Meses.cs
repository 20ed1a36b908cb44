/*
 * Months are numbered 1 to 12 like DateTime.Month, so (Meses)date.Month converts directly; 0 names
 * no member.
 */
namespace QuabeLor.Types.Enums2
{
    public enum Meses
    {
        Janeiro = 1,
        Fevereiro = 2,
        Março = 3,
        Abril = 4,
        Maio = 5,
        Junho = 6,
        Julho = 7,
        Agosto = 8,
        Setembro = 9,
        Outubro = 10,
        Novembro = 11,
        Dezembro = 12
    }
}
