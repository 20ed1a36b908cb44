/*
 * Edit form for one Refeitorio record, with a single text box bound to its Nome inside the base
 * viewer's panel1. The constructor builds the controls first, then sets the security action, the
 * title and the label text from resources. DataBind runs the base binding and then ties the box to
 * the current Item.
 */
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Refeitorios
{
    /// <summary>
    /// Item viewer that edits one canteen (its name).
    /// </summary>
    public class ivRefeitorio : QuabeLor.Forms.NewForms.ItemViewer
    {
        private CLabel cLabel1;
        private CTextBox txtNome;
        private System.ComponentModel.IContainer components = null;

        public ivRefeitorio()
        {
            InitializeComponent();
            Action = Securities.Sistema.Rede.PostosRefeitorios;
            Title = MioResources.Refeitorio;
            // Runs after InitializeComponent, so the resource text replaces the label text set in
            // InitializeComponent.
            cLabel1.Text = MioResources.Nome;
        }

        public Refeitorio Item
        {
            get { return base.Item as Refeitorio; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(353, 40);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 10);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(81, 7);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(263, 20);
            this.txtNome.TabIndex = 1;
            // 
            // ivRefeitorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRefeitorio";
            this.Size = new System.Drawing.Size(363, 130);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
