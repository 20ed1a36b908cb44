/*
 * List window for ConfigRefeitorioPostoLocal records, showing one refeitório-name column and
 * opening ivConfigRefeitorioPostoLocal for editing. ShowAll lists every record, while ShowByPosto
 * lists only one posto's records through ConfigRefeitorioPostoLocalList.GetByPosto. CreateItem
 * stamps new records with the parent posto's ID when the list has a parent object.
 */
using System.Drawing;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;

using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Config.RedeSIGE.Postos;

using QuabeLor.SIGE3.Reports;


namespace QuabeLor.SIGE3.Gestor.Postos.AcessoRefeitorio
{
    public class lvConfigRefeitorioPostoLocal : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvConfigRefeitorioPostoLocal()
        {
            InitializeComponent();
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;

            // New and edited items open in ivConfigRefeitorioPostoLocal.
            this.SetViewerType<ivConfigRefeitorioPostoLocal>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn(nameof(ConfigRefeitorioPostoLocal.RefeitorioNome), MioResources.Refeitorio, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvConfigRefeitorioPostoLocal, ConfigRefeitorioPostoLocalList>();
        }

        public static DialogResult ShowByPosto(Posto posto)
        {
            // A null posto gives an empty title; otherwise the title is the posto name followed by
            // " - " and the Refeitorios resource text.
            string text = posto == null ? "" : posto.Nome + " - " + MioResources.Refeitorios;
            return ListViewer.Show<lvConfigRefeitorioPostoLocal, Posto>((p) =>
                        ConfigRefeitorioPostoLocalList.GetByPosto(p), posto, posto, text);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase ret = base.CreateItem();
            // Without a parent object, refPosto keeps whatever value base.CreateItem gave it; the
            // cast expects base.CreateItem to return a ConfigRefeitorioPostoLocal.
            if (this.ParentObject != null)
                (ret as ConfigRefeitorioPostoLocal).refPosto = this.ParentObject.ID;
            return ret;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvConfigRefeitorioPostoLocal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvConfigRefeitorioPostoLocal";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
