/*
 * Two members: A is 0 and C is 1.
 */
namespace QuabeLor.Types.Enums2
{
    public enum Leitores
    {
        A, C
    }
}
