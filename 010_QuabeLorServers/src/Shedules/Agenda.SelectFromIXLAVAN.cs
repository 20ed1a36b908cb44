using QuabeLor.Servers.pt.ixlavan.ghws;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>The employees' services of the ixlavan schedules service, given to them as access rules.</summary>
        private void SelectFromIXLAVAN()
        {
            UserServicosList lista = new UserServicosList();
            lista.SelectFromIXLAVAN(new Service().getServicesList());
            lista.Aplicar();
        }
    }
}
