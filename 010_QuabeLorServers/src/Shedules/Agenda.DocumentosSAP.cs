using QuabeLor.Partners.SAP_Assiduidades;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Export of the integrated documents not yet sent, of the days before today, to SAP's daily files
        /// (ExportSAP2; its log names it DocumentosSAP).</summary>
        [ProcessParameters("SAP", "Sige3Parameters.Integracoes.SAPCaminhoExportacaoDocumentos")]
        private void DocumentosSAP()
        {
            new ExportSAP2().Sync();
        }
    }
}
