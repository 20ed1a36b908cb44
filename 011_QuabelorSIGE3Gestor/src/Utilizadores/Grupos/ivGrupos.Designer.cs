namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    partial class ivGrupos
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
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkSaidaAuto = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkUsaValidade = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbIcone = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbSubsidio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.nudDiasValidade = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.picIcone = new System.Windows.Forms.PictureBox();
            this.TbNExterno = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbNExterno = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.ckbloquearpos = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasValidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ckbloquearpos);
            this.panel1.Controls.Add(this.lbNExterno);
            this.panel1.Controls.Add(this.TbNExterno);
            this.panel1.Controls.Add(this.picIcone);
            this.panel1.Controls.Add(this.nudDiasValidade);
            this.panel1.Controls.Add(this.cmbSubsidio);
            this.panel1.Controls.Add(this.cmbIcone);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.chkUsaValidade);
            this.panel1.Controls.Add(this.chkSaidaAuto);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(453, 240);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 20);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 52);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Tipo";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(202, 52);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(34, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Ícone";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(264, 147);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(87, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Dias de Validade";
            // 
            // chkSaidaAuto
            // 
            this.chkSaidaAuto.AutoSize = true;
            this.chkSaidaAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaidaAuto.Location = new System.Drawing.Point(19, 123);
            this.chkSaidaAuto.Name = "chkSaidaAuto";
            this.chkSaidaAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaidaAuto.Size = new System.Drawing.Size(111, 17);
            this.chkSaidaAuto.TabIndex = 4;
            this.chkSaidaAuto.Text = "Saída Automática";
            this.chkSaidaAuto.UseVisualStyleBackColor = true;
            // 
            // chkUsaValidade
            // 
            this.chkUsaValidade.AutoSize = true;
            this.chkUsaValidade.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsaValidade.Location = new System.Drawing.Point(19, 146);
            this.chkUsaValidade.Name = "chkUsaValidade";
            this.chkUsaValidade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkUsaValidade.Size = new System.Drawing.Size(204, 17);
            this.chkUsaValidade.TabIndex = 5;
            this.chkUsaValidade.Text = "Usa Validade na Entrega de Produtos";
            this.chkUsaValidade.UseVisualStyleBackColor = true;
            this.chkUsaValidade.CheckedChanged += new System.EventHandler(this.chkUsaValidade_CheckedChanged);
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(16, 88);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(102, 13);
            this.cLabel5.TabIndex = 6;
            this.cLabel5.Text = "Subsídio por defeito";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(57, 17);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(309, 20);
            this.txtNome.TabIndex = 7;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(57, 49);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(121, 21);
            this.cmbTipo.TabIndex = 8;
            // 
            // cmbIcone
            // 
            this.cmbIcone.AutoSort = true;
            this.cmbIcone.CanHaveNull = false;
            this.cmbIcone.ConstrutorVazio = false;
            this.cmbIcone.DisableSearch = false;
            this.cmbIcone.FormattingEnabled = true;
            this.cmbIcone.InListRefresh = false;
            this.cmbIcone.Location = new System.Drawing.Point(245, 49);
            this.cmbIcone.Name = "cmbIcone";
            this.cmbIcone.NullName = null;
            this.cmbIcone.Size = new System.Drawing.Size(121, 21);
            this.cmbIcone.TabIndex = 9;
            this.cmbIcone.SelectedIndexChanged += new System.EventHandler(this.cmbIcone_SelectedIndexChanged);
            // 
            // cmbSubsidio
            // 
            this.cmbSubsidio.AutoSort = true;
            this.cmbSubsidio.CanHaveNull = false;
            this.cmbSubsidio.ConstrutorVazio = false;
            this.cmbSubsidio.DisableSearch = false;
            this.cmbSubsidio.FormattingEnabled = true;
            this.cmbSubsidio.InListRefresh = false;
            this.cmbSubsidio.Location = new System.Drawing.Point(135, 85);
            this.cmbSubsidio.Name = "cmbSubsidio";
            this.cmbSubsidio.NullName = null;
            this.cmbSubsidio.Size = new System.Drawing.Size(231, 21);
            this.cmbSubsidio.TabIndex = 10;
            // 
            // nudDiasValidade
            // 
            this.nudDiasValidade.Location = new System.Drawing.Point(357, 143);
            this.nudDiasValidade.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDiasValidade.Name = "nudDiasValidade";
            this.nudDiasValidade.ShowMoney = false;
            this.nudDiasValidade.Size = new System.Drawing.Size(85, 20);
            this.nudDiasValidade.TabIndex = 11;
            // 
            // picIcone
            // 
            this.picIcone.Location = new System.Drawing.Point(373, 16);
            this.picIcone.Name = "picIcone";
            this.picIcone.Size = new System.Drawing.Size(69, 54);
            this.picIcone.TabIndex = 12;
            this.picIcone.TabStop = false;
            // 
            // TbNExterno
            // 
            this.TbNExterno.Location = new System.Drawing.Point(93, 210);
            this.TbNExterno.Name = "TbNExterno";
            this.TbNExterno.OnlyNumbers = false;
            this.TbNExterno.Size = new System.Drawing.Size(273, 20);
            this.TbNExterno.TabIndex = 13;
            // 
            // lbNExterno
            // 
            this.lbNExterno.AutoSize = true;
            this.lbNExterno.Location = new System.Drawing.Point(16, 213);
            this.lbNExterno.Name = "lbNExterno";
            this.lbNExterno.Size = new System.Drawing.Size(58, 13);
            this.lbNExterno.TabIndex = 14;
            this.lbNExterno.Text = "Nº Externo";
            // 
            // ckbloquearpos
            // 
            this.ckbloquearpos.AutoSize = true;
            this.ckbloquearpos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbloquearpos.Location = new System.Drawing.Point(19, 176);
            this.ckbloquearpos.Name = "ckbloquearpos";
            this.ckbloquearpos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbloquearpos.Size = new System.Drawing.Size(130, 17);
            this.ckbloquearpos.TabIndex = 15;
            this.ckbloquearpos.Text = "Bloquear POS / Kiosk";
            this.ckbloquearpos.UseVisualStyleBackColor = true;
            // 
            // ivGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivGrupos";
            this.Size = new System.Drawing.Size(463, 330);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasValidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSaidaAuto;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkUsaValidade;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbSubsidio;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbIcone;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudDiasValidade;
        private System.Windows.Forms.PictureBox picIcone;
        private Forms.NewForms.CommonControls.CLabel lbNExterno;
        private Forms.NewForms.CommonControls.CTextBox TbNExterno;
        private Forms.NewForms.CommonControls.CCheckBox ckbloquearpos;
    }
}
