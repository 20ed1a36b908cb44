namespace QuabeLor.SIGE3.Mensagens.Interface
{
    partial class frmListaMensagens
    {
        
         //Required designer variable.
        
        private System.ComponentModel.IContainer components = null;

        //Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        //Required method for Designer support - do not modify
        
        private void InitializeComponent()
        {
            this.ucListaMensagens1 = new QuabeLor.SIGE3.Mensagens.Interface.ucListaMensagens();
            this.SuspendLayout();
            // 
            // ucListaMensagens1
            // 
            this.ucListaMensagens1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucListaMensagens1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucListaMensagens1.Location = new System.Drawing.Point(0, 0);
            this.ucListaMensagens1.Name = "ucListaMensagens1";
            this.ucListaMensagens1.Size = new System.Drawing.Size(598, 498);
            this.ucListaMensagens1.TabIndex = 0;
            // 
            // frmListaMensagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 498);
            this.Controls.Add(this.ucListaMensagens1);
            this.Name = "frmListaMensagens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de mensagens";
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.SIGE3.Mensagens.Interface.ucListaMensagens ucListaMensagens1;
    }
}
