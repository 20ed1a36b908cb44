/*
 * Runs the scheduled sending of documents to DRARAFEN by handing the task to a new
 * ExportDrarafenDocumento and calling EnviarDocumentos.
 */
using QuabeLor.Business.Salas;
using QuabeLor.Partners.DRARAFEN;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Sending of the documents to DRARAFEN.</summary>
        private void EnvioDocumentosDrarafen(ScheduleTasks task)
        {
            new ExportDrarafenDocumento(task).EnviarDocumentos();
        }
    }
}
