/*
 * Sets the real stock quantity of each selected product row in one chosen warehouse.
 * SetupDatasource fills the warehouse combo. DoOk walks the selected grid rows and calls SetStock
 * for each. It collects the descriptions of rows that failed, reports progress, shows a summary
 * and then defers to the base DoOk. SetStock reads the current stock at a date for the product and
 * warehouse. When that differs from the wanted quantity, it inserts a SetStock movement holding
 * only the difference.
 */
namespace QuabeLor.SIGE3.Gestor.Produtos
{
    using System;
    using System.Windows.Forms;

    using QuabeLor.BusinessLayer;
    using QuabeLor.BusinessLayer.IOs;
    using QuabeLor.Business;
    using QuabeLor.Business.Produtos;
    using QuabeLor.Business.Produtos.IOs;
    using QuabeLor.Business.UtilizadorInfos;
    using QuabeLor.Forms;
    using QuabeLor.Forms.PropertyEditor;
    using QuabeLor.Forms.Common;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;
    using QuabeLor.Business.Armazems;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Resources;
    using System.Drawing;

    public class frmSotckPropertyEditor : frmPropertyEditor
    {
        QuabeLor.Forms.Common.MioLabel lbQuant;
        QuabeLor.Forms.Common.MioNumericUpDown nQtd;
        QuabeLor.Forms.NewForms.CommonControls.CComboBox cbArmazem;
        QuabeLor.Forms.Common.MioLabel lArmazem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The selected rows go to the base editor; DoOk reads them back through Selecionados and
        /// expects each DataBoundItem to be a ProdutoInfo.
        /// </summary>
        public frmSotckPropertyEditor(DataGridViewSelectedRowCollection Selecteds)
            : base(Selecteds)
        {
            this.Icon = Resources.GetIcon("prop_gerais");
        }

        public override void Init()
        {
            InitializeComponent();
            // Three decimal places, with the 0.01 step set in InitializeComponent.
            nQtd.DecimalPlaces = 3;
            this.Text = MioResources.Quantidade_real_em_stock;
            lArmazem.Text = MioResources.Armazem;
            lbQuant.Text = MioResources.Quantidade;
            this.Text = MioResources.Stock;
        }

        protected override void SetupDatasource()
        {
            var p = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database);

            cbArmazem.DisplayMember = "Nome";
            cbArmazem.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource, so the combo shows Nome as
            // soon as the list is bound.
            cbArmazem.DataSource = ArmazemList.GetAll();
        }


        protected override bool DoOk()
        {
            int i = 0;
            string naoAlterados = "";
            foreach (DataGridViewRow row in Selecionados)
            {
                Produto Prod = (row.DataBoundItem as ProdutoInfo).Produto;
                // The same selected warehouse is used for every row.
                Armazem arm = (Armazem)cbArmazem.SelectedItem;
                // A false result adds the product description on its own line, which the summary
                // message lists.
                if (!SetStock(Prod.ProdutoID, arm.ID,
                    MioResources.AjusteStock,
                    (double)nQtd.Value,
                    DateTime.Now))
                    naoAlterados += Environment.NewLine + Prod.Descricao;

                // i++ passes the value from before the increment, so the first row reports 0 of
                // Count.
                SetProgress(this.Selecionados.Count, i++, Prod.Descricao);
            }
            // An empty string means every SetStock call returned true.
            if (naoAlterados.Length == 0)
                MsgBox.Go(MsgTipo.Informação, MioResources.ProdutosAlterados_, QuabeLor.Forms.MsgBots.Ok);
            else
                MsgBox.Go(MsgTipo.Informação, "Produtos não alterados:" + naoAlterados, QuabeLor.Forms.MsgBots.Ok);

            return base.DoOk();
        }

        /// <summary>
        /// valor is the wanted quantity, not a delta. With dataAtual true (the default), data is
        /// only used for the stock lookup and the movement is dated Sige3AppBase.Now.
        /// </summary>
        public static bool SetStock(long produtoID, long armazemid, string descricao, double valor, DateTime data, bool dataAtual = true)
        {
            double stock;
            object result = Sige3AppBase.Database.PropertiesProvider.Produto_StockADataArmazem(produtoID, data, armazemid);

            

            // No stock value for this product and warehouse gives false and inserts nothing.
            if (result == null || result == DBNull.Value)
                return false;

            stock = (double)result;

            // Example: stock 7 and valor 10 give a movement of +3; stock 12 gives -2. Equal values
            // return true without inserting.
            double difstock = valor - stock;
            if(difstock == 0)
                return true;

            var prodIO = new ProdutoIO(Sige3AppBase.Database);
            prodIO.refProduto = produtoID;
            prodIO.refArmazem = armazemid;
            prodIO.Tipo = ProdutoIOTipo.SetStock;
            prodIO.Descricao = descricao;
            prodIO.Data = dataAtual ? Sige3AppBase.Now : data;
            prodIO.Quant = difstock;


            // Success is judged by Insert returning a positive value.
            return prodIO.Insert() > 0;
        }

        protected override string EntityName
        {
            get { return MioResources.Produto; }
        }

        /// <summary>
        /// Attached to cbArmazem.SelectedIndexChanged but empty, so changing the warehouse has no
        /// immediate effect.
        /// </summary>
        void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {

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
            this.lbQuant = new QuabeLor.Forms.Common.MioLabel();
            this.nQtd = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.cbArmazem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lArmazem = new QuabeLor.Forms.Common.MioLabel();
            ((System.ComponentModel.ISupportInitialize)(this.nQtd)).BeginInit();
            this.SuspendLayout();
            // 
            // lbQuant
            // 
            this.lbQuant.AutoEllipsis = true;
            this.lbQuant.AutoSize = true;
            this.lbQuant.DoNotTranslate = false;
            this.lbQuant.IsTranslated = false;
            this.lbQuant.Location = new System.Drawing.Point(29, 55);
            this.lbQuant.Name = "lbQuant";
            this.lbQuant.Size = new System.Drawing.Size(62, 13);
            this.lbQuant.TabIndex = 14;
            this.lbQuant.Text = "Quantidade";
            // 
            // nQtd
            // 
            this.nQtd.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nQtd.Location = new System.Drawing.Point(119, 53);
            this.nQtd.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nQtd.Name = "nQtd";
            this.nQtd.Size = new System.Drawing.Size(181, 20);
            this.nQtd.TabIndex = 15;
            this.nQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbArmazem
            // 
            this.cbArmazem.AutoSort = true;
            this.cbArmazem.CanHaveNull = false;
            this.cbArmazem.ConstrutorVazio = false;
            this.cbArmazem.DisableSearch = false;
            this.cbArmazem.FormattingEnabled = true;
            this.cbArmazem.InListRefresh = false;
            this.cbArmazem.Location = new System.Drawing.Point(119, 26);
            this.cbArmazem.Name = "cbArmazem";
            this.cbArmazem.NullName = null;
            this.cbArmazem.Size = new System.Drawing.Size(181, 21);
            this.cbArmazem.TabIndex = 16;
            this.cbArmazem.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // lArmazem
            // 
            this.lArmazem.AutoEllipsis = true;
            this.lArmazem.AutoSize = true;
            this.lArmazem.DoNotTranslate = false;
            this.lArmazem.IsTranslated = false;
            this.lArmazem.Location = new System.Drawing.Point(29, 29);
            this.lArmazem.Name = "lArmazem";
            this.lArmazem.Size = new System.Drawing.Size(50, 13);
            this.lArmazem.TabIndex = 17;
            this.lArmazem.Text = "Armazém";
            // 
            // frmSotckPropertyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 200);
            this.Controls.Add(this.lArmazem);
            this.Controls.Add(this.cbArmazem);
            this.Controls.Add(this.nQtd);
            this.Controls.Add(this.lbQuant);
            this.Name = "frmSotckPropertyEditor";
            this.Text = "Quantidade real em stock";
            this.Controls.SetChildIndex(this.lbQuant, 0);
            this.Controls.SetChildIndex(this.nQtd, 0);
            this.Controls.SetChildIndex(this.cbArmazem, 0);
            this.Controls.SetChildIndex(this.lArmazem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nQtd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
