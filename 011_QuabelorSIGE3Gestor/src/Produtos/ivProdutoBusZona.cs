/*
 * Provides an item viewer for a BusProdutoZona, with one combo for picking its zone group. The
 * constructor builds the panel and sets the title. DataBind first runs the base binding and then
 * ties the combo to the item's refGrupoZona key. It draws the combo's choices from
 * BusZonaGrupoList.
 */
using QuabeLor.Business.Autocarros;
using QuabeLor.BusinessLayer;
using QuabeLor.Copyright;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public class ivProdutoBusZona : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbZona;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        public ivProdutoBusZona()
            : base()
        {
            InitializeComponent();

            Title = MioResources.ZonaProduto;
            
        }

        public BusProdutoZona Item
        {
            // Returns null when the base item is not a BusProdutoZona.
            get { return base.Item as BusProdutoZona; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The combo lists BusZonaGrupoList entries and stores the chosen key in refGrupoZona.
            cmbZona.Bind<BusZonaGrupoList>(Item, "refGrupoZona");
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbZona = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbZona);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Location = new System.Drawing.Point(7, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(277, 76);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(21, 27);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(32, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Zona";
            // 
            // cmbZona
            // 
            this.cmbZona.AutoSort = true;
            this.cmbZona.CanHaveNull = false;
            this.cmbZona.ConstrutorVazio = false;
            this.cmbZona.DisableSearch = false;
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.InListRefresh = false;
            this.cmbZona.Location = new System.Drawing.Point(72, 22);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.NullName = "Nenhum";
            this.cmbZona.Size = new System.Drawing.Size(188, 21);
            this.cmbZona.TabIndex = 1;
            // 
            // ivProdutoBusZona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ivProdutoBusZona";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 6);
            this.Size = new System.Drawing.Size(291, 167);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
