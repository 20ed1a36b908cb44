namespace QuabeLor.SIGE3.Gestor.Salas
{
    partial class ivSalaTurma
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cTurma = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lTurma = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cSala = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cSala);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cTurma);
            this.panel1.Controls.Add(this.lTurma);
            this.panel1.Size = new System.Drawing.Size(313, 98);
            // 
            // cTurma
            // 
            this.cTurma.AutoSort = true;
            this.cTurma.CanHaveNull = false;
            this.cTurma.ConstrutorVazio = false;
            this.cTurma.DisableSearch = false;
            this.cTurma.FormattingEnabled = true;
            this.cTurma.InListRefresh = false;
            this.cTurma.Location = new System.Drawing.Point(66, 59);
            this.cTurma.Name = "cTurma";
            this.cTurma.NullName = null;
            this.cTurma.Size = new System.Drawing.Size(231, 21);
            this.cTurma.TabIndex = 8;
            // 
            // lTurma
            // 
            this.lTurma.AutoSize = true;
            this.lTurma.Location = new System.Drawing.Point(25, 62);
            this.lTurma.Name = "lTurma";
            this.lTurma.Size = new System.Drawing.Size(37, 13);
            this.lTurma.TabIndex = 7;
            this.lTurma.Text = "Turma";
            // 
            // cSala
            // 
            this.cSala.AutoSort = true;
            this.cSala.CanHaveNull = false;
            this.cSala.ConstrutorVazio = false;
            this.cSala.DisableSearch = false;
            this.cSala.FormattingEnabled = true;
            this.cSala.InListRefresh = false;
            this.cSala.Location = new System.Drawing.Point(66, 18);
            this.cSala.Name = "cSala";
            this.cSala.NullName = null;
            this.cSala.Size = new System.Drawing.Size(231, 21);
            this.cSala.TabIndex = 10;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(25, 21);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(28, 13);
            this.cLabel1.TabIndex = 9;
            this.cLabel1.Text = "Sala";
            // 
            // ivSalaTurma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSalaTurma";
            this.Size = new System.Drawing.Size(323, 188);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTurma;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lTurma;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cSala;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
    }
}
