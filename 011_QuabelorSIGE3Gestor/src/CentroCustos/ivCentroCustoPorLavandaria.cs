/*
 * Edits one CentroCustoPorLavandaria record through two combo boxes, one for the cost centre and
 * one for the laundry. The constructor builds the controls first and only then sets the title and
 * the label texts from resources. The first of these replaces the fixed text the layout code gives
 * that label. DataBind runs the base binding and then links each combo to a reference property of
 * Item.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.CentroCustos
{
    /// <summary>
    /// Editor of a laundry's cost centre.
    /// </summary>
    public class ivCentroCustoPorLavandaria : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCentroCusto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbLavandaria;
        private System.ComponentModel.IContainer components = null;

        public ivCentroCustoPorLavandaria()
        {
            this.InitializeComponent();
            this.Title = MioResources.CentroCustoPorLavandaria;
            this.cLabel1.Text = MioResources.CentroCusto;
            this.cLabel2.Text = MioResources.Posto;
        }

        /// <summary>
        /// Typed view of the base item; reads give null when the base holds anything other than a
        /// CentroCustoPorLavandaria.
        /// </summary>
        public new CentroCustoPorLavandaria Item
        {
            get { return base.Item as CentroCustoPorLavandaria; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.cmbCentroCusto.Bind<CentroCustoList>(Item, "refCentroCusto", "Descricao");
            this.cmbLavandaria.Bind<LavandariaList>(Item, "refLavandaria", "Nome");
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
            this.cmbCentroCusto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbLavandaria = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cmbCentroCusto);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbLavandaria);
            this.panel1.Size = new System.Drawing.Size(340, 80);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Text = "Centro de custo";
            // 
            // cmbCentroCusto
            // 
            this.cmbCentroCusto.CanHaveNull = false;
            this.cmbCentroCusto.FormattingEnabled = true;
            this.cmbCentroCusto.Location = new System.Drawing.Point(110, 15);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(210, 21);
            this.cmbCentroCusto.TabIndex = 0;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 47);
            this.cLabel2.Name = "cLabel2";
            // 
            // cmbLavandaria
            // 
            this.cmbLavandaria.CanHaveNull = false;
            this.cmbLavandaria.FormattingEnabled = true;
            this.cmbLavandaria.Location = new System.Drawing.Point(110, 44);
            this.cmbLavandaria.Name = "cmbLavandaria";
            this.cmbLavandaria.Size = new System.Drawing.Size(210, 21);
            this.cmbLavandaria.TabIndex = 1;
            // 
            // ivCentroCustoPorLavandaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivCentroCustoPorLavandaria";
            this.Size = new System.Drawing.Size(350, 170);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
