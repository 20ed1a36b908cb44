namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Dados
{
    partial class frmCaixaDados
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
            this.ucCaixaDados1 = new QuabeLor.SIGE3.Reports.Desenhos.Design.Dados.ucCaixaDados();
            this.SuspendLayout();
            // 
            // ucCaixaDados1
            // 
            this.ucCaixaDados1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucCaixaDados1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCaixaDados1.Location = new System.Drawing.Point(0, 0);
            this.ucCaixaDados1.Name = "ucCaixaDados1";
            this.ucCaixaDados1.Size = new System.Drawing.Size(524, 369);
            this.ucCaixaDados1.TabIndex = 0;
            // 
            // frmCaixaDados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucCaixaDados1);
            this.Name = "frmCaixaDados";
            this.Text = "Caixas de dados";
            this.ResumeLayout(false);

        }

        #endregion

        private ucCaixaDados ucCaixaDados1;
    }
}
