/*
 * Lists AnoLectivo records in a ListViewer, edits one through ivAnosLectivos, and offers a per-row
 * command that opens the activity configuration dialog. The constructor sets captions, the title,
 * the viewer type and that command. DataBind adds four columns, and ShowAll opens the list over an
 * AnoLectivoList.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business.NotasFaltas;
using QuabeLor.SIGE3.Gestor.Actividades;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Gestor.Properties;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    using Resources = QuabeLor.SIGE3.Gestor.Properties.Resources;
    public class lvAnosLectivos : ListViewer
    {
        public lvAnosLectivos()
        {
            InitializeComponent();
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;

            this.Title = MioResources.AnosLectivos;
            // Items opened for adding or editing are shown with ivAnosLectivos.
            SetViewerType<ivAnosLectivos>();


            // The command is typed to AnoLectivo, passes the row to ivActividadeConfiguracao.Show,
            // and carries the action name of the activity-configuration permission.
            AddDialogCommand<AnoLectivo>(MioResources.ConfiguracaoAtividades, Resources.actividade, ivActividadeConfiguracao.Show, Securities.Utilizadores.Actividades.ActividadesConfiguracao.ActionName);
        }
        protected override void DataBind()
        {
            base.DataBind();

            // The first argument of each column is a plain string, so renaming the matching
            // property is not caught when compiling. The widths 40+20+20+20 add up to 100, as they
            // do in the other lists here.
            this.AddColumn("Nome", MioResources.Nome, 40);
            this.AddColumn("InicioAsStr", MioResources.Inicio, 20);
            this.AddColumn("FimAsStr", MioResources.Fim, 20);
            this.AddColumn("Activo", MioResources.Activo, 20);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvAnosLectivos, AnoLectivoList>();
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and the guarded call
        /// below is skipped.
        /// </summary>
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvAnosLectivos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvAnosLectivos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
