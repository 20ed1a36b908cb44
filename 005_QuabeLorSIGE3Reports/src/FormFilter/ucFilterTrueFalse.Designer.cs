namespace QuabeLor.SIGE3.Reports.FormFilter
{
    partial class ucFilterTrueFalse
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
            this.gb1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.pDia = new QuabeLor.Forms.Containers.MioPanel();
            this.chkTodos = new QuabeLor.Forms.Common.MioCheckBox();
            this.gb1.SuspendLayout();
            this.pDia.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.pDia);
            this.gb1.DoNotTranslate = false;
            this.gb1.Location = new System.Drawing.Point(3, 3);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(482, 223);
            this.gb1.TabIndex = 1;
            this.gb1.TabStop = false;
            this.gb1.Text = "Filtro Todos";
            // 
            // pDia
            // 
            this.pDia.Controls.Add(this.chkTodos);
            this.pDia.Location = new System.Drawing.Point(6, 19);
            this.pDia.Name = "pDia";
            this.pDia.Size = new System.Drawing.Size(333, 33);
            this.pDia.TabIndex = 3;
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(3, 8);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(56, 17);
            this.chkTodos.TabIndex = 3;
            this.chkTodos.Text = "Todos";
            this.chkTodos.UseVisualStyleBackColor = true;
            // 
            // ucFilterTrueFalse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb1);
            this.Name = "ucFilterTrueFalse";
            this.Size = new System.Drawing.Size(502, 238);
            this.gb1.ResumeLayout(false);
            this.pDia.ResumeLayout(false);
            this.pDia.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private QuabeLor.Forms.Containers.MioGroupBox gb1;
        private QuabeLor.Forms.Containers.MioPanel pDia;
        private QuabeLor.Forms.Common.MioCheckBox chkTodos;
    }
}
