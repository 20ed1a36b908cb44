/*
 * Edits the price a product has at one establishment, binding the establishment combo to
 * refEstabelecimento and the numeric box to Preco. The title and labels come from the resource
 * strings. lvProdutoPrecoEstabelecimento registers this class as its item viewer.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Entidades;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Produtos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.PrecoEstabelecimento
{
    public class ivProdutoPrecoEstabelecimento : ItemViewer
    {
        private MioLabel MioLblEstabelecimento;
        private CComboBox cCBoxEstabelecimento;
        private MioLabel mioLblPreco;
        private CNumericUpAndDown nudPreco;
        private IContainer components = null;

        public ivProdutoPrecoEstabelecimento()
        {
            InitializeComponent();

            this.Title = MioResources.Precos;

            this.MioLblEstabelecimento.Text = MioResources.Estabelecimento;
            this.mioLblPreco.Text = MioResources.Preco;
            
        }

        /// <summary>
        /// Typed view of the base item; it is null when the base item is some other type.
        /// </summary>
        public ProdutoPrecoEstabelecimento Item
        {
            get { return base.Item as ProdutoPrecoEstabelecimento; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Shows each establishment's Nome while storing its key in refEstabelecimento; the
            // list is loaded again from EstablecimentoList.GetAll() on every DataBind.
            this.cCBoxEstabelecimento.Bind<EstablecimentoList>(this.Item, "refEstabelecimento", "Nome", EstablecimentoList.GetAll());
            // DropDownList blocks typed text, so only an establishment from the list can be
            // chosen.
            this.cCBoxEstabelecimento.DropDownStyle = ComboBoxStyle.DropDownList;

            this.nudPreco.Bind(this.Item, "Preco");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cCBoxEstabelecimento = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.MioLblEstabelecimento = new QuabeLor.Forms.Common.MioLabel();
            this.mioLblPreco = new QuabeLor.Forms.Common.MioLabel();
            this.nudPreco = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudPreco);
            this.panel1.Controls.Add(this.mioLblPreco);
            this.panel1.Controls.Add(this.MioLblEstabelecimento);
            this.panel1.Controls.Add(this.cCBoxEstabelecimento);
            this.panel1.Size = new System.Drawing.Size(294, 105);
            // 
            // cCBoxEstabelecimento
            // 
            this.cCBoxEstabelecimento.AutoSort = true;
            this.cCBoxEstabelecimento.CanHaveNull = false;
            this.cCBoxEstabelecimento.ConstrutorVazio = false;
            this.cCBoxEstabelecimento.DisableSearch = false;
            this.cCBoxEstabelecimento.FormattingEnabled = true;
            this.cCBoxEstabelecimento.InListRefresh = false;
            this.cCBoxEstabelecimento.Location = new System.Drawing.Point(117, 20);
            this.cCBoxEstabelecimento.Name = "cCBoxEstabelecimento";
            this.cCBoxEstabelecimento.NullName = "Nenhum";
            this.cCBoxEstabelecimento.Size = new System.Drawing.Size(166, 21);
            this.cCBoxEstabelecimento.TabIndex = 0;
            // 
            // MioLblEstabelecimento
            // 
            this.MioLblEstabelecimento.AutoEllipsis = true;
            this.MioLblEstabelecimento.AutoSize = true;
            this.MioLblEstabelecimento.DoNotTranslate = false;
            this.MioLblEstabelecimento.IsTranslated = false;
            this.MioLblEstabelecimento.Location = new System.Drawing.Point(12, 24);
            this.MioLblEstabelecimento.Name = "MioLblEstabelecimento";
            this.MioLblEstabelecimento.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MioLblEstabelecimento.Size = new System.Drawing.Size(85, 13);
            this.MioLblEstabelecimento.TabIndex = 1;
            this.MioLblEstabelecimento.Text = "Estabelecimento";
            this.MioLblEstabelecimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioLblPreco
            // 
            this.mioLblPreco.AutoEllipsis = true;
            this.mioLblPreco.AutoSize = true;
            this.mioLblPreco.DoNotTranslate = false;
            this.mioLblPreco.IsTranslated = false;
            this.mioLblPreco.Location = new System.Drawing.Point(57, 65);
            this.mioLblPreco.Name = "mioLblPreco";
            this.mioLblPreco.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mioLblPreco.Size = new System.Drawing.Size(35, 13);
            this.mioLblPreco.TabIndex = 2;
            this.mioLblPreco.Text = "Preço";
            this.mioLblPreco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudPreco
            // 
            this.nudPreco.Location = new System.Drawing.Point(117, 63);
            this.nudPreco.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudPreco.Name = "nudPreco";
            this.nudPreco.ShowMoney = false;
            this.nudPreco.Size = new System.Drawing.Size(108, 20);
            this.nudPreco.TabIndex = 10;
            // 
            // ivProdutoPrecoEstabelecimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivProdutoPrecoEstabelecimento";
            this.Size = new System.Drawing.Size(304, 195);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
