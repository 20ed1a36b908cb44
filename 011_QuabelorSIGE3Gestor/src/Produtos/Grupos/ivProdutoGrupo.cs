/*
 * Edits one product group: its name goes in a text box and its type in a combo box filled from the
 * ProdutoGrupoTipos enum. The constructor sets the permission action and swaps the designer's
 * fixed label texts for resource strings. DataBind then ties both controls to the group's Nome and
 * Tipo properties.
 */
using QuabeLor;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.Grupos
{
    public class ivProdutoGrupo : ItemViewer
    {
        private CTextBox txtNome;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CComboBox cmbTipo;
        private IContainer components = null;

        public ivProdutoGrupo()
        {
            InitializeComponent();
            Action = Securities.ComprasVendasCarregamentos.Produtos.GrupoProdutos;
            Title = MioResources.Grupo;
            cLabel1.Text = MioResources.Nome;
            cLabel2.Text = MioResources.Tipo;
        }

        public ProdutoGrupo Item
        {
            get { return base.Item as ProdutoGrupo; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item,"Nome");
            // The lambda gives each enum value its display text through EnumT.ToString, while the
            // bound value stays the enum itself.
            cmbTipo.Bind<ProdutoGrupoTipos>(Item, "Tipo", (p)=>EnumT.ToString<ProdutoGrupoTipos>(p));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.cLabel1 = new CLabel(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.txtNome = new CTextBox(this.components);
            this.cmbTipo = new CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new Size(311, 52);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new Point(14, 10);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new Point(14, 40);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new Size(28, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Tipo";
            // 
            // txtNome
            // 
            this.txtNome.Location = new Point(87, 6);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new Size(220, 20);
            this.txtNome.TabIndex = 2;
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new Point(87, 36);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new Size(220, 21);
            this.cmbTipo.TabIndex = 3;
            // 
            // ivProdutoGrupo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ivProdutoGrupo";
            this.Size = new Size(321, 142);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
