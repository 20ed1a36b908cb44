using QuabeLor.Business.Salas;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>The sync of the users of the directory (AD / LDAP) domains (ADSync over the site's ADProxy).</summary>
        private void SincronizacaoAD(ScheduleTasks task)
        {
            new ADSync().Sync(task);
        }
    }
}
