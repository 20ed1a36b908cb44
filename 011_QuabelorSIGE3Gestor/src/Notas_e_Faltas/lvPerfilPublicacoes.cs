/*
 * Lists publication profiles (NotasPerfilPublicacao) by designation and edits them through
 * ivPerfilPublicacoes. Its extra command opens lvNotasPublicacoes for the selected profile, so
 * profiles and their publications are handled as parent and child lists.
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
    public class lvPerfilPublicacoes : ListViewer
    {
        public lvPerfilPublicacoes()
        {
            InitializeComponent();
            SetViewerType<ivPerfilPublicacoes>();
            Title = MioResources.NotasFaltas + " - " + MioResources.PerfisPublicacao;

            // The generic argument must match the parameter of lvNotasPublicacoes.ShowByPerfil.
            // The command shows the notas icon and carries the PublicacaoNotas action name.
            AddDialogCommand<NotasPerfilPublicacao>(MioResources.Publicacoes, QuabeLor.Resources.Properties.Resources.notas, lvNotasPublicacoes.ShowByPerfil, Securities.NotasFaltasHorarios.PublicacaoNotas.ActionName);
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;
        }
        protected override void DataBind()
        {
            base.DataBind();

            // The column reads Nome but uses the Designacao caption.
            AddColumn("Nome", MioResources.Designacao, 100);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvPerfilPublicacoes, NotasPerfilPublicacaoList>();
        }

        private IContainer components = null;
        /// <summary>
        /// Nothing in this InitializeComponent assigns components, so it stays null and only
        /// base.Dispose does any work.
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
            // lvPerfilPublicacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvPerfilPublicacoes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
