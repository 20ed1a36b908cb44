namespace QuabeLor.SIGE3.Gestor.Config.Locais.Produtos
{
    partial class ivGestaoEspacoSubLocal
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
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbLotacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkControlaLotacao = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkControlaLotacao);
            this.panel1.Controls.Add(this.tbLotacao);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(348, 125);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(28, 34);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(69, 31);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(250, 20);
            this.tbNome.TabIndex = 1;
            // 
            // tbLotacao
            // 
            this.tbLotacao.Enabled = false;
            this.tbLotacao.Location = new System.Drawing.Point(69, 92);
            this.tbLotacao.Name = "tbLotacao";
            this.tbLotacao.Size = new System.Drawing.Size(250, 20);
            this.tbLotacao.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(17, 95);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(46, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Lotação";
            // 
            // chkControlaLotacao
            // 
            this.chkControlaLotacao.AutoSize = true;
            this.chkControlaLotacao.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkControlaLotacao.Location = new System.Drawing.Point(69, 66);
            this.chkControlaLotacao.Name = "chkControlaLotacao";
            this.chkControlaLotacao.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkControlaLotacao.Size = new System.Drawing.Size(107, 17);
            this.chkControlaLotacao.TabIndex = 4;
            this.chkControlaLotacao.Text = "Controla Lotação";
            this.chkControlaLotacao.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.chkControlaLotacao.UseVisualStyleBackColor = true;
            this.chkControlaLotacao.CheckedChanged += new System.EventHandler(this.chkControlaLotacao_CheckedChanged);
            // 
            // ivGestaoEspacoSubLocal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivGestaoEspacoSubLocal";
            this.Size = new System.Drawing.Size(358, 215);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkControlaLotacao;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbLotacao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;

    }
}
