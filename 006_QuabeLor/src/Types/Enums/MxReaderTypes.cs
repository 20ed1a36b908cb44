/*
 * Reader modes run 1 to 4; default value 0 names no member.
 */
namespace QuabeLor.Types.Enums
{
    public enum MxReaderTypes
    {
        OnLine = 1,
        OffLine = 2,
        Misto = 3,
        Server = 4
    }
}
