/*
 * Shows, in a modal dialog, the movement records of one product between two chosen dates.
 * ShowByProduto builds the form, stores it in the static Instance, refreshes the list viewer and
 * opens the dialog. The viewer fetches its rows by calling GetList. GetList reads the product back
 * from the viewer's parent object through Instance and queries by product ID and both picker
 * dates. Changing either date refreshes the list, and the viewer's close button or Escape closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.IO
{
    public class frmDateProdutoIO : Form
    {
        /// <summary>
        /// Set by ShowByProduto and read by the produto property, so it holds the most recently
        /// shown dialog.
        /// </summary>
        private static frmDateProdutoIO Instance;

        private lvProdutoIO listViewer;
        private CDateTime dtInicio;
        private CLabel cLabel1;
        private CLabel cLabel2;
        private CDateTime dtFim;
        /// <summary>
        /// Goes through the static Instance rather than this form, so it returns null until
        /// ShowByProduto has assigned Instance.
        /// </summary>
        private Produto produto
        {
            get
            {
                if (Instance != null)
                    return Instance.listViewer.ParentObject as Produto;
                return null;
            }
        }

        private System.ComponentModel.IContainer components = null;

        public frmDateProdutoIO(QuabeLor.Business.Produtos.Produto prod)
        {
            InitializeComponent();
            // Registers GetList as the callback the viewer runs on each Refresh to load its rows.
            this.listViewer.SetListMethod(new QuabeLor.Func<System.Collections.IEnumerable>(this.GetList));
            this.listViewer.SetParentObject(prod);
            this.dtInicio.ValueChanged += new EventHandler(this.dt_ValueChanged);
            this.dtFim.ValueChanged += new EventHandler(this.dt_ValueChanged);
            this.listViewer.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            this.listViewer.Title = MioResources.Produtos + " - " + MioResources.Movimentos;
            this.cLabel1.Text = MioResources.Inicio + ":";
            this.cLabel2.Text = MioResources.Fim + ":";
            this.Text = MioResources.Produto + " - " + MioResources.Movimentos;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dt_ValueChanged(object sender, EventArgs e)
        {
            this.listViewer.Refresh();
        }

        public ProdutoIOList GetList()
        {
            var list = new ProdutoIOList(Sige3AppBase.Database);
            // Without a product, the list is returned without calling SelectRowByProdutoDatas.
            if (produto != null)
                list.SelectRowByProdutoDatas(produto.ID, this.dtInicio.Value, this.dtFim.Value);
            return list;
        }

        public static DialogResult ShowByProduto(Produto prod)
        {
            // Instance must be set before Refresh, because GetList finds the product through
            // Instance.
            Instance = new frmDateProdutoIO(prod);
            Instance.listViewer.Refresh();
            return Instance.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listViewer = new lvProdutoIO();
            this.dtInicio = new CDateTime(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.dtFim = new CDateTime(this.components);
            this.SuspendLayout();
            // 
            // listViewer
            // 
            this.listViewer.CanClose = true;
            this.listViewer.CanDelete = true;
            this.listViewer.CanEdit = true;
            this.listViewer.CanNew = true;
            this.listViewer.HideApagar = false;
            this.listViewer.HideEdit = false;
            this.listViewer.HideFechar = false;
            this.listViewer.HideNew = false;
            this.listViewer.Icon = null;
            this.listViewer.Location = new System.Drawing.Point(2, 41);
            this.listViewer.Name = "listViewer";
            this.listViewer.Padding = new Padding(5);
            this.listViewer.ParentObject = null;
            this.listViewer.ShowButtons = true;
            this.listViewer.Size = new System.Drawing.Size(642, 443);
            this.listViewer.TabIndex = 0;
            this.listViewer.Title = "Produtos - Movimentos";
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "dd-MM-yyyy";
            this.dtInicio.Format = DateTimePickerFormat.Custom;
            this.dtInicio.Location = new System.Drawing.Point(64, 10);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.NullToToday = true;
            this.dtInicio.Size = new System.Drawing.Size(111, 20);
            this.dtInicio.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(37, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Início:";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(472, 13);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(26, 13);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "Fim:";
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = "dd-MM-yyyy";
            this.dtFim.Format = DateTimePickerFormat.Custom;
            this.dtFim.Location = new System.Drawing.Point(523, 10);
            this.dtFim.Name = "dtFim";
            this.dtFim.NullToToday = true;
            this.dtFim.Size = new System.Drawing.Size(111, 20);
            this.dtFim.TabIndex = 3;
            // 
            // frmDateProdutoIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 486);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.dtFim);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.dtInicio);
            this.Controls.Add(this.listViewer);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDateProdutoIO";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Produto - Movimentos";
            this.KeyDown += new KeyEventHandler(this.frmDateProdutoIO_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmDateProdutoIO_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees Escape even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
