namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    partial class ivRelogioMotivo
    {
        /// <summary> 
        /// Variável de designer necessária.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.tNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.ckJustificada = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox();
            this.cPaga = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox();
            this.cTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cTipo);
            this.panel1.Controls.Add(this.cPaga);
            this.panel1.Controls.Add(this.ckJustificada);
            this.panel1.Controls.Add(this.tNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(332, 146);
            // 
            // tNome
            // 
            this.tNome.Location = new System.Drawing.Point(70, 26);
            this.tNome.Name = "tNome";
            this.tNome.OnlyNumbers = false;
            this.tNome.Size = new System.Drawing.Size(237, 20);
            this.tNome.TabIndex = 8;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 29);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 7;
            this.cLabel1.Text = "Nome";
            // 
            // ckJustificada
            // 
            this.ckJustificada.AutoSize = true;
            this.ckJustificada.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckJustificada.Location = new System.Drawing.Point(70, 90);
            this.ckJustificada.Name = "ckJustificada";
            this.ckJustificada.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckJustificada.Size = new System.Drawing.Size(76, 17);
            this.ckJustificada.TabIndex = 9;
            this.ckJustificada.Text = "Justificada";
            this.ckJustificada.UseVisualStyleBackColor = true;
            this.ckJustificada.CheckedChanged += new System.EventHandler(this.ckJustificada_CheckedChanged);
            // 
            // cPaga
            // 
            this.cPaga.AutoSize = true;
            this.cPaga.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cPaga.Location = new System.Drawing.Point(70, 113);
            this.cPaga.Name = "cPaga";
            this.cPaga.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cPaga.Size = new System.Drawing.Size(121, 17);
            this.cPaga.TabIndex = 10;
            this.cPaga.Text = "Conta tempo horário";
            this.cPaga.UseVisualStyleBackColor = true;
            // 
            // cTipo
            // 
            this.cTipo.AutoSort = true;
            this.cTipo.CanHaveNull = false;
            this.cTipo.ConstrutorVazio = false;
            this.cTipo.DisableSearch = false;
            this.cTipo.FormattingEnabled = true;
            this.cTipo.InListRefresh = false;
            this.cTipo.Location = new System.Drawing.Point(70, 60);
            this.cTipo.Name = "cTipo";
            this.cTipo.NullName = "Nenhum";
            this.cTipo.Size = new System.Drawing.Size(237, 21);
            this.cTipo.TabIndex = 11;
            this.cTipo.SelectedIndexChanged += new System.EventHandler(this.cmbLocal_SelectedIndexChanged);
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(14, 63);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 12;
            this.cLabel2.Text = "Tipo";
            // 
            // ivRelogioMotivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRelogioMotivo";
            this.Size = new System.Drawing.Size(342, 236);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cPaga;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckJustificada;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
    }
}
