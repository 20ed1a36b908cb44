/*
 * A dialog that runs the TordeLio export on demand. Run shows it modally. The export button hands
 * the form's progress bar to Tordelio.ImportExport, calls Execute, and reports the boolean result
 * in a message box.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLor.Data;
using QuabeLor.Strings;


namespace QuabeLor.Partners.tordelio
{
    public partial class frmExportTordeLio : FormMioBase
    {
        public frmExportTordeLio()
        {
            this.InitializeComponent();
            // Placed after InitializeComponent, because the controls exist only from that point.
            // The resource strings replace the designer's fixed texts.
            this.mioBotExportar.Text = MioResources.Exportar;
            this.mioBotCancelar.Text = MioResources.Cancel;
            this.mioLabel4.Text = MioResources.Progresso_;
            this.Text = MioResources.Exportacao_tordelio;
        }

        public static void Run()
        {
            frmExportTordeLio form = new frmExportTordeLio();
            form.ShowDialog();
        }
        
        private void mioBotExportar_Click(object sender, EventArgs e)
        {
            // The button is disabled while Execute runs, so a second click cannot start another
            // export. It is enabled again once the message has been shown.
            this.mioBotExportar.Enabled = false;
            Tordelio.ImportExport importExport = new Tordelio.ImportExport();
            // The progress bar has to be set before Execute so that the export can report progress
            // on this form.
            importExport.pb = this.mioProgressBar1;
            if (importExport.Execute())
                MsgBox.Go(MsgTipo.Informacao, MioResources.Exportacao_efetuada_com_sucesso, MsgBots.Ok);
            else
                MsgBox.Go(MsgTipo.Erro, MioResources.Ocorreram_erros_ao_efetuar_a_exportacao, MsgBots.Ok);
            this.mioBotExportar.Enabled = true;
        }
    }
}
