namespace QuabeLor.Data
{
    /// <summary>
    /// Nome Caltevia da classe MioMutex.
    /// </summary>
    public class CalteviaMutex : MioMutex
    {
        public CalteviaMutex(string name) : base(name)
        {
        }
    }
}
