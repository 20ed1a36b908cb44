/*
 * Edits a single Familia record: its name and code in text boxes, and its IRS sector chosen from a
 * combo filled from SectorIRSList. The constructor builds the controls, replaces the designer
 * label texts with resource strings and sets the security action. DataBind then ties each control
 * to a property of Item, the Familia-typed view of the base viewer's item. lvFamilia registers
 * this form as the viewer for its rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Data;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports;
using SecurityNS;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Produtos.IRS;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Familias;

namespace QuabeLor.SIGE3.Gestor.Produtos.Familias
{
    public class ivFamilia : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbSector;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tcodigo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lcodigo;
        private System.ComponentModel.IContainer components = null;

        public ivFamilia()
        {
            this.InitializeComponent();
            this.Title = MioResources.Familia;
            this.Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.FamiliasProdutos;
            this.cLabel1.Text = MioResources.Nome;
            this.cLabel2.Text = MioResources.SetorIRS;
            // Runtime texts replace the designer ones; without this the code label would still
            // read "Nome", as set in InitializeComponent.
            lcodigo.Text = MioResources.Codigo;

            this.btnOk.Click += new EventHandler(btnOk_Click);
        }

        /// <summary>
        /// Typed view of base.Item: the getter yields null when the base item is not a Familia, and
        /// the setter stores the value straight into the base.
        /// </summary>
        public QuabeLor.Business.Familias.Familia Item
        {
            get
            {
                return (base.Item as QuabeLor.Business.Familias.Familia);
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Each Bind links a control to a named property of Item, so "Nome", "refSectorIRS" and
            // "Codigo" must match Familia's property names; the sector combo draws its choices
            // from SectorIRSList and is bound to refSectorIRS.
            this.txtNome.Bind(this.Item, "Nome");
            this.cmbSector.Bind<SectorIRSList>(this.Item, "refSectorIRS");
            tcodigo.Bind(Item, "Codigo");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbSector = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lcodigo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tcodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tcodigo);
            this.panel1.Controls.Add(this.lcodigo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbSector);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Size = new System.Drawing.Size(327, 124);
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(84, 16);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(223, 20);
            this.txtNome.TabIndex = 0;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(19, 23);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Nome";
            // 
            // cmbSector
            // 
            this.cmbSector.AutoSort = true;
            this.cmbSector.CanHaveNull = false;
            this.cmbSector.ConstrutorVazio = false;
            this.cmbSector.DisableSearch = false;
            this.cmbSector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSector.FormattingEnabled = true;
            this.cmbSector.InListRefresh = false;
            this.cmbSector.Location = new System.Drawing.Point(84, 81);
            this.cmbSector.Name = "cmbSector";
            this.cmbSector.NullName = null;
            this.cmbSector.Size = new System.Drawing.Size(223, 32);
            this.cmbSector.TabIndex = 2;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(19, 84);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(53, 13);
            this.cLabel2.TabIndex = 3;
            this.cLabel2.Text = "Setor IRS";
            // 
            // lcodigo
            // 
            this.lcodigo.AutoSize = true;
            this.lcodigo.Location = new System.Drawing.Point(19, 53);
            this.lcodigo.Name = "lcodigo";
            this.lcodigo.Size = new System.Drawing.Size(35, 13);
            this.lcodigo.TabIndex = 4;
            this.lcodigo.Text = "Nome";
            // 
            // tcodigo
            // 
            this.tcodigo.Location = new System.Drawing.Point(84, 50);
            this.tcodigo.Name = "tcodigo";
            this.tcodigo.OnlyNumbers = false;
            this.tcodigo.Size = new System.Drawing.Size(223, 20);
            this.tcodigo.TabIndex = 5;
            // 
            // ivFamilia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivFamilia";
            this.Size = new System.Drawing.Size(337, 214);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
