using QuabeLor.Partners.SAP_Assiduidades;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Export of the attendance records to SAP.</summary>
        private void ProcessaRegistosSAP()
        {
            new ExportSAPAssiduidade().Sync();
        }
    }
}
