using QuabeLor.Partners.REAP;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Top-ups from the reverse vending machines (REAP).</summary>
        private Result CarregamentosRVM()
        {
            return REAPClient.Start();
        }
    }
}
