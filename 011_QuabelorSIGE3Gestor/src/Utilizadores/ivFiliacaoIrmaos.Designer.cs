namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    partial class ivFiliacaoIrmaos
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
            this.btnEscolher = new QuabeLor.Forms.Common.MioBotao();
            this.txtUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEscolher);
            this.panel1.Controls.Add(this.txtUtilizador);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(434, 58);
            // 
            // btnEscolher
            // 
            this.btnEscolher.CheckPermission = true;
            this.btnEscolher.CommandID = 0L;
            this.btnEscolher.CommandKey = "";
            this.btnEscolher.DefaultButton = false;
            this.btnEscolher.Enabled2 = true;
            this.btnEscolher.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Default;
            this.btnEscolher.Hash = null;
            this.btnEscolher.Icone = null;
            this.btnEscolher.IconKey = null;
            this.btnEscolher.Image = null;
            this.btnEscolher.IsTranslated = false;
            this.btnEscolher.Location = new System.Drawing.Point(323, 18);
            this.btnEscolher.Name = "btnEscolher";
            this.btnEscolher.ShortcutText = "";
            this.btnEscolher.ShowShortcut = false;
            this.btnEscolher.Size = new System.Drawing.Size(91, 23);
            this.btnEscolher.TabIndex = 7;
            this.btnEscolher.Text = "Escolher";
            this.btnEscolher.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEscolher.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Default;
            this.btnEscolher.UseVisualStyleBackColor = true;
            this.btnEscolher.Click += new System.EventHandler(this.btnEscolher_Click);
            // 
            // txtUtilizador
            // 
            this.txtUtilizador.Location = new System.Drawing.Point(70, 20);
            this.txtUtilizador.Name = "txtUtilizador";
            this.txtUtilizador.OnlyNumbers = false;
            this.txtUtilizador.Size = new System.Drawing.Size(237, 20);
            this.txtUtilizador.TabIndex = 6;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 23);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(50, 13);
            this.cLabel1.TabIndex = 5;
            this.cLabel1.Text = "Utilizador";
            // 
            // ivFiliacaoIrmaos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivFiliacaoIrmaos";
            this.Size = new System.Drawing.Size(444, 148);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
