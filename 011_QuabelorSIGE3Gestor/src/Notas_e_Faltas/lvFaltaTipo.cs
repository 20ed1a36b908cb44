/*
 * Lists absence types (FaltasTipoList) in a single name column and edits each one through
 * ivFaltaTipo. The constructor only sets captions, the viewer type, the faltas icon and a title
 * built from two resource strings. ShowAll opens the whole list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business.NotasFaltas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Gestor.Properties;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    public class lvFaltaTipo : ListViewer
    {
        public lvFaltaTipo()
        {
            InitializeComponent();
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;

            SetViewerType<ivFaltaTipo>();

            Icon = QuabeLor.Resources.Properties.Resources.faltas;

            // The title is the module caption first, then a spaced dash, then the list caption.
            Title = MioResources.NotasFaltas + " - " + MioResources.TiposFalta;
        }
        protected override void DataBind()
        {
            base.DataBind();

            // A single column of width 100 fills the same total that the multi-column lists split
            // among their columns.
            AddColumn("Nome", MioResources.Nome, 100);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvFaltaTipo, FaltasTipoList>();
        }

        private IContainer components = null;
        /// <summary>
        /// components is never assigned by this InitializeComponent, so the null check keeps
        /// Dispose from touching it and only the base does work.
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
            // lvFaltaTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvFaltaTipo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
