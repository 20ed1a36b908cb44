/*
 * Picks one product in a read-only text box with a search button. Clicking the button loads the
 * candidate list, opens the product list viewer for a selection, and assigns the result to Value.
 * Assigning Value refreshes the text and raises ValueChanged. The candidate list is built once and
 * then cached, so IsApoio and ProdutoComposto only take effect if they are set before the first
 * click.
 */
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public class ucProdutoSelector : UserControl
    {
        #region Members

        Produto _produto;
        Produto _produtoComposto;
        bool _isApoio = false;
        ProdutoList _list = null;

        #endregion
        
        #region Events

        /// <summary>
        /// Raised on every assignment to Value, even when the same product or null is assigned.
        /// </summary>
        public event EventHandler<EventArgs> ValueChanged;

        void OnValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        #endregion
      
        #region Public Methods

        public Produto Value
        {
            get { return _produto; }
            set
            { 
                _produto = value;
                UpdateTextBox();
                OnValueChanged();
            }
        }

        /// <summary>
        /// The product being composed. It is left out of the candidates so it cannot be chosen as
        /// its own component.
        /// </summary>
        public Produto ProdutoComposto
        {
            get { return _produtoComposto; }
            set { _produtoComposto = value; }
        }

        

        void UpdateTextBox()
        {
            // An empty text means no product is selected.
            cTextBox1.Text = _produto == null ? "" : _produto.DisplayName;
        }

        public ucProdutoSelector()
        {
            InitializeComponent();
            cButton1.Icone = QuabeLor.Resources.Properties.Resources.find;
            cTextBox1.AutoSize = false;
        }

        /// <summary>
        /// Indica se so vai ser possivel selecionar produtos apoio
        /// </summary>
        public bool IsApoio
        {
            get { return _isApoio; }
            set { _isApoio = value; }
        }

        /// <summary>
        /// Setting this ahead of time supplies the candidate list directly. A list set here skips
        /// the Apoio and composite filtering.
        /// </summary>
        public ProdutoList ProductList
        {
            get { return _list; }
            set { _list = value; }
        }

        

        /// <summary>
        /// Builds the list only while _list is null. Later calls return the same filtered instance,
        /// even if IsApoio or ProdutoComposto changed in the meantime.
        /// </summary>
        ProdutoList CarregarProdutos()
        {
            if (_list == null)
            {
                _list = ProdutoList.GetAll();
                if(_isApoio)
                    _list.RemoveAll(p => !p.Apoio_Active);
                // The null-conditional lets ProdutoComposto be null without throwing; in that case
                // the comparison uses a null ID.
                _list.RemoveAll(p => p.ID == ProdutoComposto?.ID);
                
            }
            return _list;
        }

        #endregion

        private void cButton1_Click(object sender, EventArgs e)
        {
            // Whatever ShowSelect returns is assigned straight to Value, which updates the text
            // and fires ValueChanged.
            Value = ListViewer.ShowSelect<QuabeLor.SIGE3.Gestor.Produtos.lvProdutos, Produto>(CarregarProdutos());
        }

       


        #region Auto Generated

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox cTextBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CButton cButton1;
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cTextBox1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cButton1 = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.cTextBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cButton1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(342, 27);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // cTextBox1
            // 
            this.cTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.cTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTextBox1.Location = new System.Drawing.Point(3, 3);
            this.cTextBox1.Name = "cTextBox1";
            this.cTextBox1.OnlyNumbers = false;
            this.cTextBox1.ReadOnly = true;
            this.cTextBox1.Size = new System.Drawing.Size(296, 20);
            this.cTextBox1.TabIndex = 5;
            // 
            // cButton1
            // 
            this.cButton1.AutoDisable = true;
            this.cButton1.Hash = null;
            this.cButton1.Icone = null;
            this.cButton1.iconeSize = 16;
            this.cButton1.Location = new System.Drawing.Point(305, 3);
            this.cButton1.Name = "cButton1";
            this.cButton1.Size = new System.Drawing.Size(34, 21);
            this.cButton1.TabIndex = 6;
            this.cButton1.UseVisualStyleBackColor = true;
            this.cButton1.Click += new System.EventHandler(this.cButton1_Click);
            // 
            // ucProdutoSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucProdutoSelector";
            this.Size = new System.Drawing.Size(342, 27);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        
        #endregion
    }
}
