/*
 * Declares an empty internal class that has no members or behaviour.
 */
namespace QuabeLor.SIGE3.Reports
{
    class SIGEReportGroup
    {
    }
}
