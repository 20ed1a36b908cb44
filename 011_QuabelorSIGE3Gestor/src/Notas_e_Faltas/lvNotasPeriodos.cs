/*
 * Lists grading periods (NotasPeriodo) by name and edits them through ivNotasPeriodos.
 * ShowByPerfil loads the periods of one NotasPerfilPeriodo and titles the list after it, and
 * CreateItem stamps that profile's ID on each new period. lvPerfisAvaliacao opens this list
 * through ShowByPerfil.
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
    public class lvNotasPeriodos : ListViewer
    {
        /// <summary>
        /// Unlike the other lists here, this constructor sets neither the button captions nor a
        /// title; the title comes only from ShowByPerfil.
        /// </summary>
        public lvNotasPeriodos()
        {
            InitializeComponent();
            SetViewerType<ivNotasPeriodos>();
            Icon = QuabeLor.Resources.Properties.Resources.notas;
        }
        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", MioResources.Nome, 100);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvNotasPeriodos, NotasPeriodoList>();
        }
        public static DialogResult ShowByPerfil(NotasPerfilPeriodo perfil)
        {
            // A null profile gives an empty title; otherwise the title is the profile name, a
            // spaced dash and the Periodos caption.
            string title = perfil == null ? "" : perfil.Nome + " - " + MioResources.Periodos;
            // perfil is passed twice to Show, and the lambda loads the periods of the profile it
            // receives.
            return Show<lvNotasPeriodos, NotasPerfilPeriodo>(p => NotasPeriodoList.GetByPerfil(p), perfil, perfil, title);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            // When there is a parent, its ID goes into refNotasPerfilPeriodo; with no parent, the
            // new period is left unlinked.
            var item = base.CreateItem();
            if (ParentObject != null)
                (item as NotasPeriodo).refNotasPerfilPeriodo = ParentObject.ID;

            return item;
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
            // lvNotasPeriodos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvNotasPeriodos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
