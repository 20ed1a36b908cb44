namespace QuabeLor.Autocarros.Autocarros
{
    partial class ivBusAutocarros
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.cmbPosto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox();
            this.txtMatricula = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.nudLotacao = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt();
            this.txtObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.cdtRegisto = new QuabeLor.Forms.NewForms.CommonControls.CDateTime();
            this.chkMotoristas = new QuabeLor.Forms.Common.MioCheckedListBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotacao)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkMotoristas);
            this.panel1.Controls.Add(this.cdtRegisto);
            this.panel1.Controls.Add(this.txtObs);
            this.panel1.Controls.Add(this.nudLotacao);
            this.panel1.Controls.Add(this.txtMatricula);
            this.panel1.Controls.Add(this.cmbPosto);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel7);
            this.panel1.Controls.Add(this.cLabel6);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Location = new System.Drawing.Point(7, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(355, 290);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 12);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Designação";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(12, 40);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(34, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Posto";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(12, 68);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(52, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Matrícula";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(12, 96);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(46, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Lotação";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(12, 124);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(70, 13);
            this.cLabel5.TabIndex = 4;
            this.cLabel5.Text = "Observações";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(12, 152);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(83, 13);
            this.cLabel6.TabIndex = 5;
            this.cLabel6.Text = "Primeiro Registo";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(12, 180);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(55, 13);
            this.cLabel7.TabIndex = 6;
            this.cLabel7.Text = "Motoristas";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(127, 8);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(227, 20);
            this.txtNome.TabIndex = 7;
            // 
            // cmbPosto
            // 
            this.cmbPosto.AutoSort = true;
            this.cmbPosto.CanHaveNull = false;
            this.cmbPosto.ConstrutorVazio = false;
            this.cmbPosto.DisableSearch = false;
            this.cmbPosto.FormattingEnabled = true;
            this.cmbPosto.InListRefresh = false;
            this.cmbPosto.Location = new System.Drawing.Point(127, 36);
            this.cmbPosto.Name = "cmbPosto";
            this.cmbPosto.NullName = null;
            this.cmbPosto.Size = new System.Drawing.Size(227, 21);
            this.cmbPosto.TabIndex = 8;
            // 
            // txtMatricula
            // 
            this.txtMatricula.Location = new System.Drawing.Point(127, 65);
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.OnlyNumbers = false;
            this.txtMatricula.Size = new System.Drawing.Size(227, 20);
            this.txtMatricula.TabIndex = 9;
            // 
            // nudLotacao
            // 
            this.nudLotacao.Location = new System.Drawing.Point(127, 93);
            this.nudLotacao.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLotacao.Name = "nudLotacao";
            this.nudLotacao.ShowMoney = false;
            this.nudLotacao.Size = new System.Drawing.Size(120, 20);
            this.nudLotacao.TabIndex = 10;
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(127, 121);
            this.txtObs.Name = "txtObs";
            this.txtObs.OnlyNumbers = false;
            this.txtObs.Size = new System.Drawing.Size(227, 20);
            this.txtObs.TabIndex = 11;
            // 
            // cdtRegisto
            // 
            this.cdtRegisto.CustomFormat = "MM-yyyy";
            this.cdtRegisto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtRegisto.Location = new System.Drawing.Point(127, 149);
            this.cdtRegisto.Name = "cdtRegisto";
            this.cdtRegisto.NullToToday = true;
            this.cdtRegisto.Size = new System.Drawing.Size(89, 20);
            this.cdtRegisto.TabIndex = 12;
            // 
            // chkMotoristas
            // 
            this.chkMotoristas.FormattingEnabled = true;
            this.chkMotoristas.Location = new System.Drawing.Point(127, 177);
            this.chkMotoristas.Name = "chkMotoristas";
            this.chkMotoristas.Size = new System.Drawing.Size(227, 94);
            this.chkMotoristas.TabIndex = 13;
            // 
            // ivBusAutocarros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ivBusAutocarros";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 6);
            this.Size = new System.Drawing.Size(369, 381);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPosto;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtMatricula;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudLotacao;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtObs;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtRegisto;
        private QuabeLor.Forms.Common.MioCheckedListBox chkMotoristas;
    }
}
