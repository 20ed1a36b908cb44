/*
 * Lists product financial profiles in a single Nome column and opens ivPlanoProfiles for the
 * chosen row. Two static entry points load every profile through PlanoProfileList.GetAll. ShowAll
 * shows the list for browsing and returns the dialog result. ShowAllSelect shows it for picking
 * and returns the chosen profile.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Partners;



namespace QuabeLor.SIGE3.Gestor.Produtos.PlanoProfiles
{
    [DesignerCategory("code")]
    public class lvPlanoProfiles : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvPlanoProfiles()
            : base()
        {
            InitializeComponent();
            // Sets ivPlanoProfiles as the viewer opened for rows of this list.
            SetViewerType<ivPlanoProfiles>();

            Title = QuabeLor.Strings.MioResources.PerfisFinanceirosProdutos;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The column is added after base.DataBind and is 100 pixels wide.
            AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 100);

        }

        public static QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfile ShowAllSelect()
        {            
            // The value is null when no profile is picked, and it is returned either way.
            var value = ShowSelect<lvPlanoProfiles, QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfile>(QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfileList.GetAll());
            if (value == null)
                return null;
            return value;
        }

        public static DialogResult ShowAll()
        {

            // The lambda reloads all profiles each time the list needs data.
            return Show<lvPlanoProfiles, QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfileList>(
                p => Business.Produtos.PlanoProfiles.PlanoProfileList.GetAll(), (QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfileList)null, null, "");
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
