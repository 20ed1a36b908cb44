/*
 * Lists every FeriasPerfil record and opens each one in ivPerfilFerias. The constructor adds a
 * dialog command that passes the chosen profile to lvFerias.ShowByPerfil, which opens that
 * profile's vacation periods in their own list. The command is gated by the Ferias access action
 * name. DatabindPub reloads the rows from the database and rebinds the list.
 */
using System.Windows.Forms;
using QuabeLor.Business.Ferias;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Ferias.Perfis
{
    public class lvPerfilFerias : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvPerfilFerias()
        {
            InitializeComponent();
            SetViewerType<ivPerfilFerias>();
            Icon = QuabeLor.Resources.Properties.Resources.PeriodosFerias;
            Title = MioResources.InterrupcoesEscolares;
            this.AddDialogCommand<FeriasPerfil>(MioResources.PeriodosFerias, QuabeLor.Resources.Properties.Resources.PeriodosFerias, lvFerias.ShowByPerfil, Securities.Acessos.Ferias.ActionName);
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public void DatabindPub()
        {
            // SetListMethod must run before ListMethod() is invoked on the next line. That call's
            // result fills Obj before DataBind rebuilds the columns.
            this.SetListMethod(() => FeriasPerfilList.SelectAll(Sige3AppBase.Database));
            Obj = ListMethod();
            DataBind();
        }


        /// <summary>
        /// Hides the base Grid with an internal getter, so code in the same assembly can reach the
        /// grid.
        /// </summary>
        internal new DataGridView Grid
        {
            get
            {
                return base.Grid;
            }
        }


        public static new DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvPerfilFerias, FeriasPerfilList>();
        }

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
