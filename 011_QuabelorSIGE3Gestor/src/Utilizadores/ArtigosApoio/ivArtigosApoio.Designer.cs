using CommonControls = QuabeLor.Forms.NewForms.CommonControls;
using Containers = QuabeLor.Forms.Containers;
using Common = QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.ArtigosApoio
{
    partial class ivArtigosApoio
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            cLabel1 = new CommonControls.CLabel();
            cLabel2 = new CommonControls.CLabel();
            Quantidade = new CommonControls.CLabel();
            cLabel5 = new CommonControls.CLabel();
            cLabel6 = new CommonControls.CLabel();
            chkPrecoPruduto = new CommonControls.CCheckBox();
            nudQuantidade = new CommonControls.CNumericUpAndDown();
            cmbPeriodicidade = new CommonControls.CComboBox();
            nudValor = new CommonControls.CNumericUpAndDown();          
            chkFim = new CommonControls.CCheckBox();
            cdtInicio = new CommonControls.CDateTime();
            cdtFim = new CommonControls.CDateTime();           
            gPeriodoDia = new Containers.MioGroupBox();
            chkSex2 = new CommonControls.CCheckBox();
            chkQui2 = new CommonControls.CCheckBox();
            chkQua2 = new CommonControls.CCheckBox();
            chkTer2 = new CommonControls.CCheckBox();
            chkSeg2 = new CommonControls.CCheckBox();
            chkSex1 = new CommonControls.CCheckBox();
            chkQui1 = new CommonControls.CCheckBox();
            chkQua1 = new CommonControls.CCheckBox();
            chkTer1 = new CommonControls.CCheckBox();
            chkSeg1 = new CommonControls.CCheckBox();
            mioLabel2 = new Common.MioLabel();
            mioLabel1 = new Common.MioLabel();
            ucProdutoSelector1 = new Produtos.ucProdutoSelector();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudQuantidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudValor)).BeginInit();
            gPeriodoDia.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(ucProdutoSelector1);
            panel1.Controls.Add(gPeriodoDia);
            panel1.Controls.Add(cdtFim);
            panel1.Controls.Add(cdtInicio);
            panel1.Controls.Add(chkFim);
            panel1.Controls.Add(nudValor);
            panel1.Controls.Add(cmbPeriodicidade);
            panel1.Controls.Add(nudQuantidade);
            panel1.Controls.Add(chkPrecoPruduto);
            panel1.Controls.Add(cLabel6);
            panel1.Controls.Add(cLabel5);
            panel1.Controls.Add(Quantidade);
            panel1.Controls.Add(cLabel2);
            panel1.Controls.Add(cLabel1);
            panel1.Size = new System.Drawing.Size(363, 311);
            // 
            // cLabel1
            // 
            cLabel1.AutoSize = true;
            cLabel1.Location = new System.Drawing.Point(16, 9);
            cLabel1.Name = "cLabel1";
            cLabel1.Size = new System.Drawing.Size(44, 13);
            cLabel1.TabIndex = 0;
            cLabel1.Text = "Produto";
            // 
            // cLabel2
            // 
            cLabel2.AutoSize = true;
            cLabel2.Location = new System.Drawing.Point(16, 37);
            cLabel2.Name = "cLabel2";
            cLabel2.Size = new System.Drawing.Size(34, 13);
            cLabel2.TabIndex = 2;
            cLabel2.Text = "Início";
            // 
            // Quantidade
            // 
            Quantidade.AutoSize = true;
            Quantidade.Location = new System.Drawing.Point(16, 69);
            Quantidade.Name = "Quantidade";
            Quantidade.Size = new System.Drawing.Size(62, 13);
            Quantidade.TabIndex = 4;
            Quantidade.Text = "Quantidade";
            // 
            // cLabel5
            // 
            cLabel5.AutoSize = true;
            cLabel5.Location = new System.Drawing.Point(16, 98);
            cLabel5.Name = "cLabel5";
            cLabel5.Size = new System.Drawing.Size(71, 13);
            cLabel5.TabIndex = 5;
            cLabel5.Text = "Periodicidade";
            // 
            // cLabel6
            // 
            cLabel6.AutoSize = true;
            cLabel6.Location = new System.Drawing.Point(194, 131);
            cLabel6.Name = "cLabel6";
            cLabel6.Size = new System.Drawing.Size(31, 13);
            cLabel6.TabIndex = 6;
            cLabel6.Text = "Valor";
            // 
            // chkPrecoPruduto
            // 
            chkPrecoPruduto.AutoSize = true;
            chkPrecoPruduto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkPrecoPruduto.Location = new System.Drawing.Point(19, 130);
            chkPrecoPruduto.Name = "chkPrecoPruduto";
            chkPrecoPruduto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkPrecoPruduto.Size = new System.Drawing.Size(131, 17);
            chkPrecoPruduto.TabIndex = 7;
            chkPrecoPruduto.Text = "Usa Preço do Produto";
            chkPrecoPruduto.UseVisualStyleBackColor = true;
            chkPrecoPruduto.CheckedChanged += new System.EventHandler(chkPrecoPruduto_CheckedChanged);
            // 
            // nudQuantidade
            // 
            nudQuantidade.DecimalPlaces = 2;
            nudQuantidade.Location = new System.Drawing.Point(106, 67);
            nudQuantidade.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            nudQuantidade.Name = "nudQuantidade";
            nudQuantidade.ShowMoney = false;
            nudQuantidade.Size = new System.Drawing.Size(114, 20);
            nudQuantidade.TabIndex = 8;
            // 
            // cmbPeriodicidade
            // 
            cmbPeriodicidade.AutoSort = true;
            cmbPeriodicidade.CanHaveNull = false;
            cmbPeriodicidade.ConstrutorVazio = false;
            cmbPeriodicidade.DisableSearch = false;
            cmbPeriodicidade.FormattingEnabled = true;
            cmbPeriodicidade.InListRefresh = false;
            cmbPeriodicidade.Location = new System.Drawing.Point(106, 95);
            cmbPeriodicidade.Name = "cmbPeriodicidade";
            cmbPeriodicidade.NullName = null;
            cmbPeriodicidade.Size = new System.Drawing.Size(250, 21);
            cmbPeriodicidade.TabIndex = 9;
            cmbPeriodicidade.SelectedIndexChanged += new System.EventHandler(cmbPeriodicidade_SelectedIndexChanged);
            // 
            // nudValor
            // 
            nudValor.DecimalPlaces = 2;
            nudValor.Location = new System.Drawing.Point(246, 127);
            nudValor.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            nudValor.Name = "nudValor";
            nudValor.ShowMoney = false;
            nudValor.Size = new System.Drawing.Size(110, 20);
            nudValor.TabIndex = 10;
            // 
            // chkFim
            // 
            chkFim.AutoSize = true;
            chkFim.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkFim.Location = new System.Drawing.Point(214, 35);
            chkFim.Name = "chkFim";
            chkFim.Size = new System.Drawing.Size(42, 17);
            chkFim.TabIndex = 11;
            chkFim.Text = "Fim";
            chkFim.UseVisualStyleBackColor = true;
            chkFim.CheckedChanged += new System.EventHandler(chkFim_CheckedChanged);
            // 
            // cdtInicio
            // 
            cdtInicio.CustomFormat = "dd-MM-yyyy";
            cdtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            cdtInicio.Location = new System.Drawing.Point(106, 33);
            cdtInicio.Name = "cdtInicio";
            cdtInicio.NullToToday = true;
            cdtInicio.Size = new System.Drawing.Size(79, 20);
            cdtInicio.TabIndex = 12;
            // 
            // cdtFim
            // 
            cdtFim.CustomFormat = "dd-MM-yyyy";
            cdtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            cdtFim.Location = new System.Drawing.Point(277, 33);
            cdtFim.Name = "cdtFim";
            cdtFim.NullToToday = true;
            cdtFim.Size = new System.Drawing.Size(79, 20);
            cdtFim.TabIndex = 13;
            // 
            // gPeriodoDia
            // 
            gPeriodoDia.Controls.Add(chkSex2);
            gPeriodoDia.Controls.Add(chkQui2);
            gPeriodoDia.Controls.Add(chkQua2);
            gPeriodoDia.Controls.Add(chkTer2);
            gPeriodoDia.Controls.Add(chkSeg2);
            gPeriodoDia.Controls.Add(chkSex1);
            gPeriodoDia.Controls.Add(chkQui1);
            gPeriodoDia.Controls.Add(chkQua1);
            gPeriodoDia.Controls.Add(chkTer1);
            gPeriodoDia.Controls.Add(chkSeg1);
            gPeriodoDia.Controls.Add(mioLabel2);
            gPeriodoDia.Controls.Add(mioLabel1);
            gPeriodoDia.DoNotTranslate = false;
            gPeriodoDia.Location = new System.Drawing.Point(3, 169);
            gPeriodoDia.Name = "gPeriodoDia";
            gPeriodoDia.Size = new System.Drawing.Size(353, 122);
            gPeriodoDia.TabIndex = 14;
            gPeriodoDia.TabStop = false;
            // 
            // chkSex2
            // 
            chkSex2.AutoSize = true;
            chkSex2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkSex2.Location = new System.Drawing.Point(278, 82);
            chkSex2.Name = "chkSex2";
            chkSex2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkSex2.Size = new System.Drawing.Size(44, 17);
            chkSex2.TabIndex = 17;
            chkSex2.Text = "Sex";
            chkSex2.UseVisualStyleBackColor = true;
            // 
            // chkQui2
            // 
            chkQui2.AutoSize = true;
            chkQui2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkQui2.Location = new System.Drawing.Point(214, 82);
            chkQui2.Name = "chkQui2";
            chkQui2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkQui2.Size = new System.Drawing.Size(42, 17);
            chkQui2.TabIndex = 16;
            chkQui2.Text = "Qui";
            chkQui2.UseVisualStyleBackColor = true;
            // 
            // chkQua2
            // 
            chkQua2.AutoSize = true;
            chkQua2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkQua2.Location = new System.Drawing.Point(150, 82);
            chkQua2.Name = "chkQua2";
            chkQua2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkQua2.Size = new System.Drawing.Size(46, 17);
            chkQua2.TabIndex = 15;
            chkQua2.Text = "Qua";
            chkQua2.UseVisualStyleBackColor = true;
            // 
            // chkTer2
            // 
            chkTer2.AutoSize = true;
            chkTer2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkTer2.Location = new System.Drawing.Point(87, 82);
            chkTer2.Name = "chkTer2";
            chkTer2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkTer2.Size = new System.Drawing.Size(42, 17);
            chkTer2.TabIndex = 14;
            chkTer2.Text = "Ter";
            chkTer2.UseVisualStyleBackColor = true;
            // 
            // chkSeg2
            // 
            chkSeg2.AutoSize = true;
            chkSeg2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkSeg2.Location = new System.Drawing.Point(16, 82);
            chkSeg2.Name = "chkSeg2";
            chkSeg2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkSeg2.Size = new System.Drawing.Size(45, 17);
            chkSeg2.TabIndex = 13;
            chkSeg2.Text = "Seg";
            chkSeg2.UseVisualStyleBackColor = true;
            // 
            // chkSex1
            // 
            chkSex1.AutoSize = true;
            chkSex1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkSex1.Location = new System.Drawing.Point(278, 34);
            chkSex1.Name = "chkSex1";
            chkSex1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkSex1.Size = new System.Drawing.Size(44, 17);
            chkSex1.TabIndex = 12;
            chkSex1.Text = "Sex";
            chkSex1.UseVisualStyleBackColor = true;
            // 
            // chkQui1
            // 
            chkQui1.AutoSize = true;
            chkQui1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkQui1.Location = new System.Drawing.Point(214, 34);
            chkQui1.Name = "chkQui1";
            chkQui1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkQui1.Size = new System.Drawing.Size(42, 17);
            chkQui1.TabIndex = 11;
            chkQui1.Text = "Qui";
            chkQui1.UseVisualStyleBackColor = true;
            // 
            // chkQua1
            // 
            chkQua1.AutoSize = true;
            chkQua1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkQua1.Location = new System.Drawing.Point(150, 34);
            chkQua1.Name = "chkQua1";
            chkQua1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkQua1.Size = new System.Drawing.Size(46, 17);
            chkQua1.TabIndex = 10;
            chkQua1.Text = "Qua";
            chkQua1.UseVisualStyleBackColor = true;
            // 
            // chkTer1
            // 
            chkTer1.AutoSize = true;
            chkTer1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkTer1.Location = new System.Drawing.Point(87, 34);
            chkTer1.Name = "chkTer1";
            chkTer1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkTer1.Size = new System.Drawing.Size(42, 17);
            chkTer1.TabIndex = 9;
            chkTer1.Text = "Ter";
            chkTer1.UseVisualStyleBackColor = true;
            // 
            // chkSeg1
            // 
            chkSeg1.AutoSize = true;
            chkSeg1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkSeg1.Location = new System.Drawing.Point(16, 34);
            chkSeg1.Name = "chkSeg1";
            chkSeg1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkSeg1.Size = new System.Drawing.Size(45, 17);
            chkSeg1.TabIndex = 8;
            chkSeg1.Text = "Seg";
            chkSeg1.UseVisualStyleBackColor = true;
            // 
            // mioLabel2
            // 
            mioLabel2.AutoEllipsis = true;
            mioLabel2.AutoSize = true;
            mioLabel2.DoNotTranslate = false;
            mioLabel2.IsTranslated = false;
            mioLabel2.Location = new System.Drawing.Point(6, 63);
            mioLabel2.Name = "mioLabel2";
            mioLabel2.Size = new System.Drawing.Size(35, 13);
            mioLabel2.TabIndex = 2;
            mioLabel2.Text = "Tarde";
            // 
            // mioLabel1
            // 
            mioLabel1.AutoEllipsis = true;
            mioLabel1.AutoSize = true;
            mioLabel1.DoNotTranslate = false;
            mioLabel1.IsTranslated = false;
            mioLabel1.Location = new System.Drawing.Point(6, 16);
            mioLabel1.Name = "mioLabel1";
            mioLabel1.Size = new System.Drawing.Size(40, 13);
            mioLabel1.TabIndex = 1;
            mioLabel1.Text = "Manhã";
            // 
            // ucProdutoSelector1
            // 
            ucProdutoSelector1.IsApoio = true;
            ucProdutoSelector1.Location = new System.Drawing.Point(102, 3);
            ucProdutoSelector1.Name = "ucProdutoSelector1";
            ucProdutoSelector1.ProductList = null;
            ucProdutoSelector1.Size = new System.Drawing.Size(258, 27);
            ucProdutoSelector1.TabIndex = 18;
            ucProdutoSelector1.Value = null;
            // 
            // ivArtigosApoio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "ivArtigosApoio";
            Size = new System.Drawing.Size(373, 401);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudQuantidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudValor)).EndInit();
            gPeriodoDia.ResumeLayout(false);
            gPeriodoDia.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private CommonControls.CLabel cLabel1;
        private CommonControls.CLabel cLabel2;      
        private CommonControls.CLabel Quantidade;      
        private CommonControls.CLabel cLabel5;
        private CommonControls.CCheckBox chkPrecoPruduto;
        private CommonControls.CLabel cLabel6;
        private CommonControls.CNumericUpAndDown nudQuantidade;
        private CommonControls.CComboBox cmbPeriodicidade;
        private CommonControls.CNumericUpAndDown nudValor;
        private CommonControls.CDateTime cdtFim;
        private CommonControls.CDateTime cdtInicio;
        private CommonControls.CCheckBox chkFim;
        private Containers.MioGroupBox gPeriodoDia;
        private Common.MioLabel mioLabel1;
        private CommonControls.CCheckBox chkSex2;
        private CommonControls.CCheckBox chkQui2;
        private CommonControls.CCheckBox chkQua2;
        private CommonControls.CCheckBox chkTer2;
        private CommonControls.CCheckBox chkSeg2;
        private CommonControls.CCheckBox chkSex1;
        private CommonControls.CCheckBox chkQui1;
        private CommonControls.CCheckBox chkQua1;
        private CommonControls.CCheckBox chkTer1;
        private CommonControls.CCheckBox chkSeg1;
        private Common.MioLabel mioLabel2;
        private Produtos.ucProdutoSelector ucProdutoSelector1;
    }
}
