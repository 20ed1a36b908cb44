namespace QuabeLor.SIGE3.Gestor.Utilizadores.Suplementos
{
    partial class ivSuplementos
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
            this.cdtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cdtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lbInicio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nValor = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.lbValor = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbPeriodicidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbPeriodicidade = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbFim = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.gmanhatarde = new QuabeLor.Forms.Containers.MioGroupBox();
            this.chkSex2 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQui2 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQua2 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTer2 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSeg2 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSex1 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQui1 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQua1 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTer1 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSeg1 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nValor)).BeginInit();
            this.gmanhatarde.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gmanhatarde);
            this.panel1.Controls.Add(this.lbFim);
            this.panel1.Controls.Add(this.cbPeriodicidade);
            this.panel1.Controls.Add(this.lbPeriodicidade);
            this.panel1.Controls.Add(this.nValor);
            this.panel1.Controls.Add(this.lbValor);
            this.panel1.Controls.Add(this.cdtFim);
            this.panel1.Controls.Add(this.cdtInicio);
            this.panel1.Controls.Add(this.lbInicio);
            this.panel1.Size = new System.Drawing.Size(371, 229);
            // 
            // cdtFim
            // 
            this.cdtFim.CustomFormat = "dd-MM-yyyy";
            this.cdtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtFim.Location = new System.Drawing.Point(278, 84);
            this.cdtFim.Name = "cdtFim";
            this.cdtFim.NullToToday = true;
            this.cdtFim.Size = new System.Drawing.Size(79, 20);
            this.cdtFim.TabIndex = 16;
            // 
            // cdtInicio
            // 
            this.cdtInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtInicio.Location = new System.Drawing.Point(95, 84);
            this.cdtInicio.Name = "cdtInicio";
            this.cdtInicio.NullToToday = true;
            this.cdtInicio.Size = new System.Drawing.Size(79, 20);
            this.cdtInicio.TabIndex = 15;
            // 
            // lbInicio
            // 
            this.lbInicio.AutoSize = true;
            this.lbInicio.Location = new System.Drawing.Point(4, 90);
            this.lbInicio.Name = "lbInicio";
            this.lbInicio.Size = new System.Drawing.Size(34, 13);
            this.lbInicio.TabIndex = 14;
            this.lbInicio.Text = "Início";
            // 
            // nValor
            // 
            this.nValor.DecimalPlaces = 2;
            this.nValor.Location = new System.Drawing.Point(94, 21);
            this.nValor.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nValor.Name = "nValor";
            this.nValor.ShowMoney = false;
            this.nValor.Size = new System.Drawing.Size(114, 20);
            this.nValor.TabIndex = 18;
            // 
            // lbValor
            // 
            this.lbValor.AutoSize = true;
            this.lbValor.Location = new System.Drawing.Point(3, 23);
            this.lbValor.Name = "lbValor";
            this.lbValor.Size = new System.Drawing.Size(31, 13);
            this.lbValor.TabIndex = 17;
            this.lbValor.Text = "Valor";
            // 
            // cbPeriodicidade
            // 
            this.cbPeriodicidade.AutoSort = true;
            this.cbPeriodicidade.CanHaveNull = false;
            this.cbPeriodicidade.ConstrutorVazio = false;
            this.cbPeriodicidade.DisableSearch = false;
            this.cbPeriodicidade.FormattingEnabled = true;
            this.cbPeriodicidade.InListRefresh = false;
            this.cbPeriodicidade.Location = new System.Drawing.Point(94, 50);
            this.cbPeriodicidade.Name = "cbPeriodicidade";
            this.cbPeriodicidade.NullName = null;
            this.cbPeriodicidade.Size = new System.Drawing.Size(263, 21);
            this.cbPeriodicidade.TabIndex = 20;
            // 
            // lbPeriodicidade
            // 
            this.lbPeriodicidade.AutoSize = true;
            this.lbPeriodicidade.Location = new System.Drawing.Point(4, 53);
            this.lbPeriodicidade.Name = "lbPeriodicidade";
            this.lbPeriodicidade.Size = new System.Drawing.Size(71, 13);
            this.lbPeriodicidade.TabIndex = 19;
            this.lbPeriodicidade.Text = "Periodicidade";
            // 
            // lbFim
            // 
            this.lbFim.AutoSize = true;
            this.lbFim.Location = new System.Drawing.Point(221, 90);
            this.lbFim.Name = "lbFim";
            this.lbFim.Size = new System.Drawing.Size(23, 13);
            this.lbFim.TabIndex = 21;
            this.lbFim.Text = "Fim";
            // 
            // gmanhatarde
            // 
            this.gmanhatarde.Controls.Add(this.chkSex2);
            this.gmanhatarde.Controls.Add(this.chkQui2);
            this.gmanhatarde.Controls.Add(this.chkQua2);
            this.gmanhatarde.Controls.Add(this.chkTer2);
            this.gmanhatarde.Controls.Add(this.chkSeg2);
            this.gmanhatarde.Controls.Add(this.chkSex1);
            this.gmanhatarde.Controls.Add(this.chkQui1);
            this.gmanhatarde.Controls.Add(this.chkQua1);
            this.gmanhatarde.Controls.Add(this.chkTer1);
            this.gmanhatarde.Controls.Add(this.chkSeg1);
            this.gmanhatarde.Controls.Add(this.mioLabel2);
            this.gmanhatarde.Controls.Add(this.mioLabel1);
            this.gmanhatarde.DoNotTranslate = false;
            this.gmanhatarde.Location = new System.Drawing.Point(6, 110);
            this.gmanhatarde.Name = "gmanhatarde";
            this.gmanhatarde.Size = new System.Drawing.Size(353, 116);
            this.gmanhatarde.TabIndex = 22;
            this.gmanhatarde.TabStop = false;
            // 
            // chkSex2
            // 
            this.chkSex2.AutoSize = true;
            this.chkSex2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex2.Location = new System.Drawing.Point(278, 82);
            this.chkSex2.Name = "chkSex2";
            this.chkSex2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSex2.Size = new System.Drawing.Size(44, 17);
            this.chkSex2.TabIndex = 17;
            this.chkSex2.Text = "Sex";
            this.chkSex2.UseVisualStyleBackColor = true;
            // 
            // chkQui2
            // 
            this.chkQui2.AutoSize = true;
            this.chkQui2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui2.Location = new System.Drawing.Point(214, 82);
            this.chkQui2.Name = "chkQui2";
            this.chkQui2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQui2.Size = new System.Drawing.Size(42, 17);
            this.chkQui2.TabIndex = 16;
            this.chkQui2.Text = "Qui";
            this.chkQui2.UseVisualStyleBackColor = true;
            // 
            // chkQua2
            // 
            this.chkQua2.AutoSize = true;
            this.chkQua2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua2.Location = new System.Drawing.Point(150, 82);
            this.chkQua2.Name = "chkQua2";
            this.chkQua2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQua2.Size = new System.Drawing.Size(46, 17);
            this.chkQua2.TabIndex = 15;
            this.chkQua2.Text = "Qua";
            this.chkQua2.UseVisualStyleBackColor = true;
            // 
            // chkTer2
            // 
            this.chkTer2.AutoSize = true;
            this.chkTer2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer2.Location = new System.Drawing.Point(87, 82);
            this.chkTer2.Name = "chkTer2";
            this.chkTer2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTer2.Size = new System.Drawing.Size(42, 17);
            this.chkTer2.TabIndex = 14;
            this.chkTer2.Text = "Ter";
            this.chkTer2.UseVisualStyleBackColor = true;
            // 
            // chkSeg2
            // 
            this.chkSeg2.AutoSize = true;
            this.chkSeg2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg2.Location = new System.Drawing.Point(16, 82);
            this.chkSeg2.Name = "chkSeg2";
            this.chkSeg2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSeg2.Size = new System.Drawing.Size(45, 17);
            this.chkSeg2.TabIndex = 13;
            this.chkSeg2.Text = "Seg";
            this.chkSeg2.UseVisualStyleBackColor = true;
            // 
            // chkSex1
            // 
            this.chkSex1.AutoSize = true;
            this.chkSex1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex1.Location = new System.Drawing.Point(278, 34);
            this.chkSex1.Name = "chkSex1";
            this.chkSex1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSex1.Size = new System.Drawing.Size(44, 17);
            this.chkSex1.TabIndex = 12;
            this.chkSex1.Text = "Sex";
            this.chkSex1.UseVisualStyleBackColor = true;
            // 
            // chkQui1
            // 
            this.chkQui1.AutoSize = true;
            this.chkQui1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui1.Location = new System.Drawing.Point(214, 34);
            this.chkQui1.Name = "chkQui1";
            this.chkQui1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQui1.Size = new System.Drawing.Size(42, 17);
            this.chkQui1.TabIndex = 11;
            this.chkQui1.Text = "Qui";
            this.chkQui1.UseVisualStyleBackColor = true;
            // 
            // chkQua1
            // 
            this.chkQua1.AutoSize = true;
            this.chkQua1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua1.Location = new System.Drawing.Point(150, 34);
            this.chkQua1.Name = "chkQua1";
            this.chkQua1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQua1.Size = new System.Drawing.Size(46, 17);
            this.chkQua1.TabIndex = 10;
            this.chkQua1.Text = "Qua";
            this.chkQua1.UseVisualStyleBackColor = true;
            // 
            // chkTer1
            // 
            this.chkTer1.AutoSize = true;
            this.chkTer1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer1.Location = new System.Drawing.Point(87, 34);
            this.chkTer1.Name = "chkTer1";
            this.chkTer1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTer1.Size = new System.Drawing.Size(42, 17);
            this.chkTer1.TabIndex = 9;
            this.chkTer1.Text = "Ter";
            this.chkTer1.UseVisualStyleBackColor = true;
            // 
            // chkSeg1
            // 
            this.chkSeg1.AutoSize = true;
            this.chkSeg1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg1.Location = new System.Drawing.Point(16, 34);
            this.chkSeg1.Name = "chkSeg1";
            this.chkSeg1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSeg1.Size = new System.Drawing.Size(45, 17);
            this.chkSeg1.TabIndex = 8;
            this.chkSeg1.Text = "Seg";
            this.chkSeg1.UseVisualStyleBackColor = true;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(6, 63);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(35, 13);
            this.mioLabel2.TabIndex = 2;
            this.mioLabel2.Text = "Tarde";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(6, 16);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(40, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Manhã";
            // 
            // ivSuplementos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSuplementos";
            this.Size = new System.Drawing.Size(381, 319);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nValor)).EndInit();
            this.gmanhatarde.ResumeLayout(false);
            this.gmanhatarde.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nValor;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbValor;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbFim;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbPeriodicidade;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbPeriodicidade;
        private QuabeLor.Forms.Containers.MioGroupBox gmanhatarde;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSex2;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQui2;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQua2;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTer2;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSeg2;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSex1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQui1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQua1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTer1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSeg1;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
    }
}
