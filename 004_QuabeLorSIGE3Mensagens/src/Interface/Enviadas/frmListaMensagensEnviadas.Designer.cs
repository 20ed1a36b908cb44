namespace QuabeLor.SIGE3.Mensagens.Interface.Enviadas
{
    partial class frmListaMensagensEnviadas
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
            this.ucListaMensagensEnviadas1 = new QuabeLor.SIGE3.Mensagens.Interface.Enviadas.ucListaMensagensEnviadas();
            this.SuspendLayout();
            // 
            // ucListaMensagensEnviadas1
            //             
            this.ucListaMensagensEnviadas1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucListaMensagensEnviadas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucListaMensagensEnviadas1.Location = new System.Drawing.Point(0, 0);
            this.ucListaMensagensEnviadas1.Name = "ucListaMensagensEnviadas1";
            this.ucListaMensagensEnviadas1.Size = new System.Drawing.Size(598, 498);
            this.ucListaMensagensEnviadas1.TabIndex = 0;
            // 
            // frmListaMensagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 498);
            this.Controls.Add(this.ucListaMensagensEnviadas1);
            this.Name = "frmListaMensagens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Mensagens Enviadas";
            this.ResumeLayout(false);

        }

        #endregion

        private ucListaMensagensEnviadas ucListaMensagensEnviadas1;
    }
}
