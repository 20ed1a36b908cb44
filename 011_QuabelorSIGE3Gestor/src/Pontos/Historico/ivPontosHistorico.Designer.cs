namespace QuabeLor.SIGE3.Gestor.Pontos.Historico
{
    partial class ivPontosHistorico
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lbUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbdescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.mioLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbPontos = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.mioLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.panel1.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mioGroupBox1);
            this.panel1.Controls.Add(this.tbdescricao);
            this.panel1.Controls.Add(this.mioLabel2);
            this.panel1.Controls.Add(this.tbPontos);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(390, 160);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lbUtilizador);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(13, 12);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(364, 61);
            this.mioGroupBox1.TabIndex = 11;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Utilizador";
            // 
            // lbUtilizador
            // 
            this.lbUtilizador.AutoEllipsis = true;
            this.lbUtilizador.AutoSize = true;
            this.lbUtilizador.Location = new System.Drawing.Point(16, 28);
            this.lbUtilizador.Name = "lbUtilizador";
            this.lbUtilizador.Size = new System.Drawing.Size(0, 13);
            this.lbUtilizador.TabIndex = 0;
            // 
            // tbdescricao
            // 
            this.tbdescricao.Enabled = false;
            this.tbdescricao.Location = new System.Drawing.Point(75, 123);
            this.tbdescricao.Name = "tbdescricao";
            this.tbdescricao.Size = new System.Drawing.Size(302, 20);
            this.tbdescricao.TabIndex = 10;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.Location = new System.Drawing.Point(14, 126);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(58, 13);
            this.mioLabel2.TabIndex = 9;
            this.mioLabel2.Text = "Descrição:";
            // 
            // tbPontos
            // 
            this.tbPontos.Location = new System.Drawing.Point(75, 92);
            this.tbPontos.MaxLength = 9;
            this.tbPontos.Name = "tbPontos";
            this.tbPontos.Size = new System.Drawing.Size(302, 20);
            this.tbPontos.TabIndex = 8;
            this.tbPontos.Text = "0";
            this.tbPontos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.Location = new System.Drawing.Point(14, 95);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(43, 13);
            this.mioLabel1.TabIndex = 7;
            this.mioLabel1.Text = "Pontos:";
            // 
            // ivPontosHistorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPontosHistorico";
            this.Size = new System.Drawing.Size(400, 250);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Forms.Containers.MioGroupBox mioGroupBox1;
        private Forms.NewForms.CommonControls.CLabel lbUtilizador;
        private Forms.NewForms.CommonControls.CTextBox tbdescricao;
        private Forms.NewForms.CommonControls.CLabel mioLabel2;
        private Forms.NewForms.CommonControls.CTextBox tbPontos;
        private Forms.NewForms.CommonControls.CLabel mioLabel1;

    }
}
