/*
 * Lets the user remove one unit of a chosen product from the basket of each user in a set of
 * selected grid rows. Show opens the form with the selected rows and a new blank
 * CestoCompraProdutos as Item, and the product combo writes the chosen product into
 * Item.refProduto. Save then visits each row, finds that user's matching entry from
 * GetNaoFaturadoByUser, and either lowers its quantity by one or deletes it, advancing the
 * progress bar as it goes.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using SecurityNS;
using System.Linq;


namespace QuabeLor.SIGE3.Gestor.CestoComprasProduto
{
    public class IvRemoverProdutoCesto : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbProduto;
        private System.Windows.Forms.ProgressBar Progress;
        private System.ComponentModel.IContainer components = null;

        public IvRemoverProdutoCesto()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be set before Save runs. Each row's DataBoundItem is cast to UtilizadorInfo.
        /// </summary>
        public DataGridViewSelectedRowCollection Selecionados { get; set; }
        public CestoCompraProdutos Item { get { return base.Item as CestoCompraProdutos; } set { base.Item = value; } }

        protected override void DataBind()
        {
            base.DataBind();
            cmbProduto.Bind<ProdutoList>(Item, "refProduto");
        }
        public override Result Save()
        {

            int c = 0;
            Progress.Maximum = Selecionados.Count;
            foreach (DataGridViewRow n in Selecionados)
            {
                Utilizador u = (n.DataBoundItem as UtilizadorInfo).Utilizador;
                // Only the first entry with the chosen product is changed. A user with no such
                // entry is skipped, but still counts toward progress.
                CestoCompraProdutos ccp = CestoCompraProdutosList.GetNaoFaturadoByUser(u.ID).FirstOrDefault(x => x.refProduto == Item.refProduto);
                if(ccp!= null)
                {
                    // A quantity of 3 becomes 2. A quantity of 1 or less deletes the entry instead
                    // of leaving 0.
                    if (ccp.Quantidade > 1)
                    {
                        ccp.Quantidade--;
                        ccp.Update();
                    }
                    else ccp.Delete();
                }
                c++;
                Progress.Value = c;
                // The loop runs on the UI thread, so pumping messages lets the progress bar
                // repaint between rows.
                Application.DoEvents();
            }
            return Result.NewOk();
        }

        public static DialogResult Show(DataGridViewSelectedRowCollection selecionados)
        {
            return ShowForm(new IvRemoverProdutoCesto()
            {
                Selecionados = selecionados
            }, new CestoCompraProdutos(Sige3AppBase.Database));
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
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.Progress = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Progress);
            this.panel1.Size = new System.Drawing.Size(269, 96);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(24, 50);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 5;
            this.cLabel1.Text = "Produto";
            // 
            // cmbProduto
            // 
            this.cmbProduto.AutoSort = true;
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(90, 43);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = "Nenhum";
            this.cmbProduto.Size = new System.Drawing.Size(158, 21);
            this.cmbProduto.TabIndex = 4;
            // 
            // Progress
            // 
            this.Progress.Location = new System.Drawing.Point(15, 69);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(228, 12);
            this.Progress.TabIndex = 7;
            // 
            // IvRemoverProdutoCesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.cmbProduto);
            this.Name = "IvRemoverProdutoCesto";
            this.Size = new System.Drawing.Size(279, 186);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.cmbProduto, 0);
            this.Controls.SetChildIndex(this.cLabel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
