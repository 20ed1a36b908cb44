using QuabeLor.Partners.VendingInfo;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Export of the vending machines' sales of the day after the last exported, to its CSV file.</summary>
        [ProcessParameters("Vending", "Sige3Parameters.Integracoes.CaminhoExportacaoFicheiroVending")]
        private void ExportVending()
        {
            new ExportVending().Sync();
        }
    }
}
