namespace QuabeLor.SIGE3.Gestor.Disciplinas
{
    partial class ivDisciplinas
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cTabControl1 = new QuabeLor.Forms.NewForms.CommonControls.CTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtSigla = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtExemplo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.pBack = new QuabeLor.Forms.Containers.MioPanel();
            this.pText = new QuabeLor.Forms.Containers.MioPanel();
            this.panel1.SuspendLayout();
            this.cTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cTabControl1);
            this.panel1.Size = new System.Drawing.Size(266, 173);
            // 
            // cTabControl1
            // 
            this.cTabControl1.Controls.Add(this.tabPage1);
            this.cTabControl1.Controls.Add(this.tabPage2);
            this.cTabControl1.Location = new System.Drawing.Point(8, 9);
            this.cTabControl1.Name = "cTabControl1";
            this.cTabControl1.SelectedIndex = 0;
            this.cTabControl1.Size = new System.Drawing.Size(252, 162);
            this.cTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtSigla);
            this.tabPage1.Controls.Add(this.cLabel2);
            this.tabPage1.Controls.Add(this.txNome);
            this.tabPage1.Controls.Add(this.cLabel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(244, 135);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dados";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtSigla
            // 
            this.txtSigla.Location = new System.Drawing.Point(18, 82);
            this.txtSigla.Name = "txtSigla";
            this.txtSigla.OnlyNumbers = false;
            this.txtSigla.Size = new System.Drawing.Size(74, 20);
            this.txtSigla.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 66);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(30, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Sigla";
            // 
            // txNome
            // 
            this.txNome.Location = new System.Drawing.Point(18, 30);
            this.txNome.Name = "txNome";
            this.txNome.OnlyNumbers = false;
            this.txNome.Size = new System.Drawing.Size(208, 20);
            this.txNome.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 14);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Designação";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtExemplo);
            this.tabPage2.Controls.Add(this.cLabel5);
            this.tabPage2.Controls.Add(this.cLabel4);
            this.tabPage2.Controls.Add(this.cLabel3);
            this.tabPage2.Controls.Add(this.pBack);
            this.tabPage2.Controls.Add(this.pText);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(244, 135);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Horário";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtExemplo
            // 
            this.txtExemplo.Location = new System.Drawing.Point(23, 106);
            this.txtExemplo.Name = "txtExemplo";
            this.txtExemplo.OnlyNumbers = false;
            this.txtExemplo.Size = new System.Drawing.Size(190, 20);
            this.txtExemplo.TabIndex = 9;
            this.txtExemplo.Text = "Exemplo";
            this.txtExemplo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(18, 84);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(122, 13);
            this.cLabel5.TabIndex = 8;
            this.cLabel5.Text = "Duplo clique para alterar";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(155, 11);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(68, 13);
            this.cLabel4.TabIndex = 7;
            this.cLabel4.Text = "Cor do Texto";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(15, 11);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(71, 13);
            this.cLabel3.TabIndex = 6;
            this.cLabel3.Text = "Cor do Fundo";
            // 
            // pBack
            // 
            this.pBack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pBack.Location = new System.Drawing.Point(23, 30);
            this.pBack.Name = "pBack";
            this.pBack.Size = new System.Drawing.Size(49, 47);
            this.pBack.TabIndex = 4;
            // 
            // pText
            // 
            this.pText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pText.Location = new System.Drawing.Point(164, 30);
            this.pText.Name = "pText";
            this.pText.Size = new System.Drawing.Size(49, 47);
            this.pText.TabIndex = 5;
            // 
            // ivDisciplinas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivDisciplinas";
            this.Size = new System.Drawing.Size(276, 263);
            this.panel1.ResumeLayout(false);
            this.cTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTabControl cTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtSigla;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.Containers.MioPanel pBack;
        private QuabeLor.Forms.Containers.MioPanel pText;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtExemplo;

    }
}
