using QuabeLor.Partners.E360;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Import of the E360 students.</summary>
        private void ImportacaoE360()
        {
            new E360ImportUsers().Start();
        }
    }
}
