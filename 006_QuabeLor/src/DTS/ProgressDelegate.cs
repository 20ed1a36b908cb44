/*
 * Reports progress as a message plus an integer percentage value.
 */
namespace QuabeLor.DTS
{
    public delegate void ProgressDelegate(string Message, int Percentagem);
}
