/*
 * Edits the name of one IRS sector record. The constructor sets the title, the security action and
 * the label text, and DataBind binds the single textbox to the item's Nome. Before that binding,
 * DataBind calls InsertTemp on an item whose ID is 0.
 */
using QuabeLor.Business.Produtos.IRS;
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Produtos.IRS
{
    public class ivSectorIRS : QuabeLor.Forms.NewForms.ItemViewer
    {
        QuabeLor.Forms.Common.MioLabel mioLabel1;
        QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private System.ComponentModel.IContainer components = null;

        public ivSectorIRS()
            : base()
        {
            this.InitializeComponent();
            // The resource strings set here replace the fixed "Nome" label text that
            // InitializeComponent assigns.
            this.Title = MioResources.SetorIRS;
            this.Action = Securities.Financeiro.Configuracao.IRSProdutos;
            this.mioLabel1.Text = MioResources.Nome;
        }

        public SectorIRS Item
        {
            // The as cast yields null when the base item is not a SectorIRS.
            get { return base.Item as SectorIRS; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // An ID of 0 is what makes DataBind call InsertTemp before tbNome is bound to the Nome
            // property.
            if (Item.ID == 0)
                Item.InsertTemp();
            this.tbNome.Bind(Item, "Nome");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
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
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(278, 29);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(17, 11);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(35, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Nome";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(58, 8);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(204, 20);
            this.tbNome.TabIndex = 2;
            // 
            // ivSectorIRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSectorIRS";
            this.Size = new System.Drawing.Size(288, 119);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
