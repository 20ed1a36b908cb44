/*
 * Lists grade publications (NotasPublicacao) by date, period and active flag, and edits each one
 * through ivNotasPublicacoes. ShowByPerfil opens the publications of one NotasPerfilPublicacao,
 * and CreateItem links each new publication to that profile through ParentObject.
 * lvPerfilPublicacoes reaches this list through ShowByPerfil.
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

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    public class lvNotasPublicacoes : ListViewer
    {
        /// <summary>
        /// No title is set here; ShowByPerfil supplies one.
        /// </summary>
        public lvNotasPublicacoes()
        {
            InitializeComponent();
            this.SetViewerType<ivNotasPublicacoes>();
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;
        }
        protected override void DataBind()
        {
            base.DataBind();

            // The widths 30+50+20 add up to 100, like the other lists.
            AddColumn("Data", MioResources.Data, 30);
            AddColumn("PeriodoNome", MioResources.Periodo, 50);
            AddColumn("Activo", MioResources.Activo, 20);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvNotasPublicacoes, NotasPublicacaoList>();
        }

        /// <summary>
        /// When there is a parent, its ID goes into refNotasPerfilPublicacao. The as cast assumes
        /// the base item is a NotasPublicacao.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            if (ParentObject != null)
                (item as NotasPublicacao).refNotasPerfilPublicacao = ParentObject.ID;

            return item;
        }

        public static DialogResult ShowByPerfil(NotasPerfilPublicacao perfil)
        {
            // A null profile gives an empty title; otherwise a profile named X gives "X - "
            // followed by the PublicacoesNotas caption.
            string title = perfil == null ? "" : perfil.Nome + " - " + MioResources.PublicacoesNotas;
            // perfil is passed twice to Show, and the lambda loads the publications of the profile
            // it receives.
            return Show<lvNotasPublicacoes, NotasPerfilPublicacao>(p => NotasPublicacaoList.GetByPerfil(p), perfil, perfil, title);
        }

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
            // lvNotasPublicacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvNotasPublicacoes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
