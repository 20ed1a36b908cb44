using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Business;
namespace QuabeLor.SIGE3.Gestor.Bonificacoes
{
    partial class ivBonificacaoCatalogo
    {
        private System.ComponentModel.IContainer components = null;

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
            this.cPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cPontos = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.lbProduto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbPontos = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPontos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbPontos);
            this.panel1.Controls.Add(this.lbPeriodo);
            this.panel1.Controls.Add(this.lbProduto);
            this.panel1.Controls.Add(this.cPontos);
            this.panel1.Controls.Add(this.cPeriodo);
            this.panel1.Controls.Add(this.cProduto);
            this.panel1.Size = new System.Drawing.Size(316, 132);
            // 
            // cPeriodo
            // 
            this.cPeriodo.AutoSort = true;
            this.cPeriodo.CanHaveNull = false;
            this.cPeriodo.ConstrutorVazio = false;
            this.cPeriodo.DisableSearch = false;
            this.cPeriodo.FormattingEnabled = true;
            this.cPeriodo.InListRefresh = false;
            this.cPeriodo.Location = new System.Drawing.Point(99, 51);
            this.cPeriodo.Name = "cPeriodo";
            this.cPeriodo.NullName = "Nenhum";
            this.cPeriodo.Size = new System.Drawing.Size(190, 21);
            this.cPeriodo.TabIndex = 29;
            // 
            // cProduto
            // 
            this.cProduto.AutoSort = true;
            this.cProduto.CanHaveNull = false;
            this.cProduto.ConstrutorVazio = false;
            this.cProduto.DisableSearch = false;
            this.cProduto.FormattingEnabled = true;
            this.cProduto.InListRefresh = false;
            this.cProduto.Location = new System.Drawing.Point(99, 16);
            this.cProduto.Name = "cProduto";
            this.cProduto.NullName = "Nenhum";
            this.cProduto.Size = new System.Drawing.Size(190, 21);
            this.cProduto.TabIndex = 28;
            // 
            // cPontos
            // 
            this.cPontos.Location = new System.Drawing.Point(99, 83);
            this.cPontos.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.cPontos.Name = "cPontos";
            this.cPontos.ShowMoney = false;
            this.cPontos.Size = new System.Drawing.Size(89, 20);
            this.cPontos.TabIndex = 30;
            // 
            // lbProduto
            // 
            this.lbProduto.AutoSize = true;
            this.lbProduto.Location = new System.Drawing.Point(37, 19);
            this.lbProduto.Name = "lbProduto";
            this.lbProduto.Size = new System.Drawing.Size(45, 13);
            this.lbProduto.TabIndex = 31;
            this.lbProduto.Text = "cLabel1";
            // 
            // lbPontos
            // 
            this.lbPontos.AutoSize = true;
            this.lbPontos.Location = new System.Drawing.Point(37, 85);
            this.lbPontos.Name = "lbPontos";
            this.lbPontos.Size = new System.Drawing.Size(45, 13);
            this.lbPontos.TabIndex = 33;
            this.lbPontos.Text = "cLabel3";
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.Location = new System.Drawing.Point(37, 54);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.Size = new System.Drawing.Size(45, 13);
            this.lbPeriodo.TabIndex = 32;
            this.lbPeriodo.Text = "cLabel2";
            // 
            // ivBonificacaoCatalogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBonificacaoCatalogo";
            this.Size = new System.Drawing.Size(326, 222);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPontos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cPeriodo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt cPontos;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbPontos;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbPeriodo;
    }
}
