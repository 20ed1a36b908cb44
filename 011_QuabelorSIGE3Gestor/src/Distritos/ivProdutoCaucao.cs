/*
 * Edits one ProdutoCaucao with a product picker and a start and end date picker. DataBind loads
 * the picker from the item's Produto and binds the two dates by property name. The picker's
 * ValueChanged handler copies the chosen product's ID back into refProduto. So the product reaches
 * the item through that event, not through Bind.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.CAES;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Distritos
{
    public class ivProdutoCaucao : ItemViewer
    {
        #region Properties

        public QuabeLor.Business.CAES.ProdutoCaucao Item
        {
            get
            {
                return base.Item as ProdutoCaucao;
            }
            set
            {
                base.Item = value;
            }
        }

        #endregion

        #region Methods

        protected override void DataBind()
        {
            base.DataBind();
            ucProdutoSelector1.Value = Item.Produto;
            // The handler is attached after the picker's first value is set, so loading the item's
            // own product cannot run it and rewrite refProduto.
            ucProdutoSelector1.ValueChanged += ucProdutoSelector1_ValueChanged;
            dtpInicio.Bind(Item, "DataInicio");
            dtpFim.Bind(Item, "DataFim");
        }

        private void ucProdutoSelector1_ValueChanged(object sender, EventArgs e)
        {
            // Picking a product with ID 12 stores 12 in refProduto, and clearing the picker stores
            // 0.
            if (ucProdutoSelector1.Value != null)
                Item.refProduto = ucProdutoSelector1.Value.ID;
            else Item.refProduto = 0;
        }

        #endregion

        #region Init

        public ivProdutoCaucao()
        {
            InitializeComponent();
            Title = QuabeLor.Strings.MioResources.Caucao;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        private CDateTime dtpFim;
        private CLabel cLabel3;
        private CDateTime dtpInicio;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private ucProdutoSelector ucProdutoSelector1;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            cLabel1 = new CLabel(components);
            cLabel2 = new CLabel(components);
            dtpInicio = new CDateTime(components);
            dtpFim = new CDateTime(components);
            cLabel3 = new CLabel(components);
            ucProdutoSelector1 = new ucProdutoSelector();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(dtpFim);
            panel1.Controls.Add(cLabel3);
            panel1.Controls.Add(dtpInicio);
            panel1.Controls.Add(cLabel2);
            panel1.Controls.Add(cLabel1);
            panel1.Controls.Add(ucProdutoSelector1);
            panel1.Size = new Size(275, 108);
            // 
            // cLabel1
            // 
            cLabel1.AutoSize = true;
            cLabel1.Location = new Point(13, 20);
            cLabel1.Name = "cLabel1";
            cLabel1.Size = new Size(44, 13);
            cLabel1.TabIndex = 0;
            cLabel1.Text = "Produto";
            // 
            // cLabel2
            // 
            cLabel2.AutoSize = true;
            cLabel2.Location = new Point(13, 46);
            cLabel2.Name = "cLabel2";
            cLabel2.Size = new Size(59, 13);
            cLabel2.TabIndex = 2;
            cLabel2.Text = "Data início";
            // 
            // dtpInicio
            // 
            dtpInicio.CustomFormat = "dd-MM-yyyy";
            dtpInicio.Format = DateTimePickerFormat.Short;
            dtpInicio.Location = new Point(81, 42);
            dtpInicio.Name = "dtpInicio";
            dtpInicio.NullToToday = true;
            dtpInicio.Size = new Size(183, 20);
            dtpInicio.TabIndex = 3;
            // 
            // dtpFim
            // 
            dtpFim.CustomFormat = "dd-MM-yyyy";
            dtpFim.Format = DateTimePickerFormat.Short;
            dtpFim.Location = new Point(80, 73);
            dtpFim.Name = "dtpFim";
            dtpFim.NullToToday = true;
            dtpFim.Size = new Size(184, 20);
            dtpFim.TabIndex = 5;
            // 
            // cLabel3
            // 
            cLabel3.AutoSize = true;
            cLabel3.Location = new Point(13, 77);
            cLabel3.Name = "cLabel3";
            cLabel3.Size = new Size(46, 13);
            cLabel3.TabIndex = 4;
            cLabel3.Text = "Data fim";
            // 
            // ucProdutoSelector1
            // 
            ucProdutoSelector1.Location = new Point(78, 13);
            ucProdutoSelector1.Name = "ucProdutoSelector1";
            ucProdutoSelector1.ProductList = null;
            ucProdutoSelector1.Size = new Size(190, 27);
            ucProdutoSelector1.TabIndex = 6;
            ucProdutoSelector1.Value = null;
            // 
            // ivProdutoCaucao
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ivProdutoCaucao";
            Size = new Size(285, 198);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
