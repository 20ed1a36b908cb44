/*
 * Edits one ActividadeTurma inside an ItemViewer: its name, number of vacancies and product, with
 * a group combo that narrows which products can be picked. The constructor loads the product
 * groups once into cbGrupo. DataBind binds the text and numeric fields to the item and fills the
 * product combo from the current group choice. Changing the group reruns DataBind, so the product
 * list follows the selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.ActividadeNivels;
using QuabeLor.Business.Actividades;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class ivActividadeTurma : ItemViewer
    {
        /// <summary>
        /// Loaded once in the constructor and kept as cbGrupo's data source for the viewer's
        /// lifetime.
        /// </summary>
        private ProdutoGrupoList produtoGrupoList;

        public ivActividadeTurma()
        {
            InitializeComponent();

            this.Action = SecurityNS.Securities.Utilizadores.Actividades.ActividadesTurmas;
            this.Icon = QuabeLor.Resources.Properties.Resources.turma;

            this.Title = QuabeLor.Strings.MioResources.Turma;

            this.cLabel1.Text = QuabeLor.Strings.MioResources.Nome;
            this.cLabel2.Text = QuabeLor.Strings.MioResources.NumeroVagas;
            this.cLabel4.Text = QuabeLor.Strings.MioResources.Produto;

            this.produtoGrupoList = ProdutoGrupoList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            this.cbGrupo.DataSource = this.produtoGrupoList;
            this.cbGrupo.DisplayMember = "Nome";
            this.cbGrupo.ValueMember = "ID";
        }

        public ActividadeTurma Item
        {
            get
            {
                return base.Item as ActividadeTurma;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.txtNome.Bind(this.Item, "Nome");
         
            this.nudNumeroVagas.Bind(this.Item, "NumeroVagas");

            // Starts as an empty list. With no group selected (SelectedIndex -1) it is replaced by
            // every product; otherwise it is filled only with products of the selected
            // ProdutoGrupo.
            ProdutoList produtos = new ProdutoList(Sige3AppBase.Database);
            if (this.cbGrupo.SelectedIndex < 0)
                produtos = ProdutoList.SelectAll(Sige3AppBase.Database);
            else
                produtos.SelectByGrupo(this.cbGrupo.GetSelected<ProdutoGrupo>());
            // Sorted by description before binding, so the combo shows that order whichever branch
            // built the list.
            produtos.SortByDescricao();
            this.cmbProduto.Bind<ProdutoList>(this.Item, "refProduto", produtos);

            
        }

        private void cbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns the whole DataBind, which also rebinds name and vacancies, so the product
            // combo is rebuilt for the newly chosen group.
            this.DataBind();
        }

        private CTextBox txtNome;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CNumericUpAndDownInt nudNumeroVagas;
        private CLabel cLabel4;
        private CComboBox cmbProduto;
        private CLabel lGrupo;
        private CComboBox cbGrupo;
        private System.ComponentModel.IContainer components = null;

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
            this.cLabel1 = new CLabel(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.txtNome = new CTextBox(this.components);
            this.nudNumeroVagas = new CNumericUpAndDownInt(this.components);
            this.cmbProduto = new CComboBox(this.components);
            this.cLabel4 = new CLabel(this.components);
            this.cbGrupo = new CComboBox(this.components);
            this.lGrupo = new CLabel(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroVagas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lGrupo);
            this.panel1.Controls.Add(this.cbGrupo);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.nudNumeroVagas);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(356, 146);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(3, 26);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(3, 51);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(92, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Número de Vagas";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(150, 23);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(195, 20);
            this.txtNome.TabIndex = 3;
            // 
            // nudNumeroVagas
            // 
            this.nudNumeroVagas.Location = new System.Drawing.Point(150, 49);
            this.nudNumeroVagas.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudNumeroVagas.Name = "nudNumeroVagas";
            this.nudNumeroVagas.ShowMoney = false;
            this.nudNumeroVagas.Size = new System.Drawing.Size(195, 20);
            this.nudNumeroVagas.TabIndex = 4;
            // 
            // cmbProduto
            // 
            this.cmbProduto.AutoSort = true;
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(150, 107);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = "Nenhum";
            this.cmbProduto.Size = new System.Drawing.Size(195, 21);
            this.cmbProduto.TabIndex = 6;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(3, 110);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(44, 13);
            this.cLabel4.TabIndex = 7;
            this.cLabel4.Text = "Produto";
            // 
            // cbGrupo
            // 
            this.cbGrupo.AutoSort = true;
            this.cbGrupo.CanHaveNull = false;
            this.cbGrupo.ConstrutorVazio = false;
            this.cbGrupo.DisableSearch = false;
            this.cbGrupo.DisplayMember = "Nome";
            this.cbGrupo.FormattingEnabled = true;
            this.cbGrupo.InListRefresh = false;
            this.cbGrupo.Location = new System.Drawing.Point(150, 77);
            this.cbGrupo.Name = "cbGrupo";
            this.cbGrupo.NullName = "Nenhum";
            this.cbGrupo.Size = new System.Drawing.Size(195, 21);
            this.cbGrupo.TabIndex = 8;
            this.cbGrupo.ValueMember = "ID";
            this.cbGrupo.SelectedIndexChanged += new System.EventHandler(this.cbGrupo_SelectedIndexChanged);
            // 
            // lGrupo
            // 
            this.lGrupo.AutoSize = true;
            this.lGrupo.Location = new System.Drawing.Point(3, 80);
            this.lGrupo.Name = "lGrupo";
            this.lGrupo.Size = new System.Drawing.Size(36, 13);
            this.lGrupo.TabIndex = 9;
            this.lGrupo.Text = "Grupo";
            // 
            // ivActividadeTurma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivActividadeTurma";
            this.Size = new System.Drawing.Size(366, 236);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroVagas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
