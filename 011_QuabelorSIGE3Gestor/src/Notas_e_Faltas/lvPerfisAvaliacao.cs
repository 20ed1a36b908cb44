/*
 * Lists assessment profiles (NotasPerfilPeriodo) by name and edits them through ivPerfisAvaliacao.
 * A per-row command calls lvNotasPeriodos.ShowByPerfil, which lists that profile's periods and,
 * through its CreateItem, links new periods to the profile.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business.NotasFaltas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Gestor.Properties;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    public class lvPerfisAvaliacao : ListViewer
    {
        public lvPerfisAvaliacao()
        {
            InitializeComponent();
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;

            SetViewerType<ivPerfisAvaliacao>();
            // The title is the module caption, a spaced dash, and then the profiles caption.
            Title = MioResources.NotasFaltas + " - " + MioResources.PerfisAvaliacao;
            // The command is typed to NotasPerfilPeriodo to match ShowByPerfil's parameter, and it
            // uses the notas icon and the PeriodosAvaliacao action name from Securities.
            AddDialogCommand<NotasPerfilPeriodo>(MioResources.Periodos, QuabeLor.Resources.Properties.Resources.notas, lvNotasPeriodos.ShowByPerfil, Securities.NotasFaltasHorarios.PeriodosAvaliacao.ActionName);
        }
        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", MioResources.Nome, 100);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvPerfisAvaliacao, NotasPerfilPeriodoList>();
        }

        private IContainer components = null;
        /// <summary>
        /// components is never assigned in this class, so the guarded call is skipped and disposal
        /// is left to the base.
        /// </summary>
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
            // lvPerfisAvaliacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvPerfisAvaliacao";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
