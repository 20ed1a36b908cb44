using QuabeLor.Servers.pt.ixlavan.ghws;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>The employees' services of the ixlavan schedules service: each gets the access rules named as his.</summary>
        private void SelectFromIXLAVAN()
        {
            UserServicosList lista = new UserServicosList();
            lista.SelectFromIXLAVAN(new Service().getServicesList());
            lista.Aplicar();
        }
    }
}
