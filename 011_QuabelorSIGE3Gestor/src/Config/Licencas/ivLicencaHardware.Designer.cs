namespace QuabeLor.SIGE3.Gestor.Config.Licencas
{
    partial class ivLicencaHardware
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lTipo = new System.Windows.Forms.Label();
            this.lChave = new System.Windows.Forms.Label();
            this.tbChave = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbHardwareTipos = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbHardwareTipos);
            this.panel1.Controls.Add(this.tbChave);
            this.panel1.Controls.Add(this.lChave);
            this.panel1.Controls.Add(this.lTipo);
            this.panel1.Size = new System.Drawing.Size(434, 101);
            // 
            // lTipo
            // 
            this.lTipo.AutoSize = true;
            this.lTipo.Location = new System.Drawing.Point(38, 29);
            this.lTipo.Name = "lTipo";
            this.lTipo.Size = new System.Drawing.Size(31, 13);
            this.lTipo.TabIndex = 11;
            this.lTipo.Text = "Tipo:";
            // 
            // lChave
            // 
            this.lChave.AutoSize = true;
            this.lChave.Location = new System.Drawing.Point(38, 56);
            this.lChave.Name = "lChave";
            this.lChave.Size = new System.Drawing.Size(41, 13);
            this.lChave.TabIndex = 14;
            this.lChave.Text = "Chave:";
            // 
            // tbChave
            // 
            this.tbChave.Location = new System.Drawing.Point(119, 53);
            this.tbChave.Name = "tbChave";
            this.tbChave.OnlyNumbers = false;
            this.tbChave.Size = new System.Drawing.Size(267, 20);
            this.tbChave.TabIndex = 15;
            // 
            // cbHardwareTipos
            // 
            this.cbHardwareTipos.AutoSort = true;
            this.cbHardwareTipos.CanHaveNull = false;
            this.cbHardwareTipos.ConstrutorVazio = false;
            this.cbHardwareTipos.DisableSearch = false;
            this.cbHardwareTipos.FormattingEnabled = true;
            this.cbHardwareTipos.InListRefresh = false;
            this.cbHardwareTipos.Location = new System.Drawing.Point(197, 21);
            this.cbHardwareTipos.Name = "cbHardwareTipos";
            this.cbHardwareTipos.NullName = "Nenhum";
            this.cbHardwareTipos.Size = new System.Drawing.Size(189, 21);
            this.cbHardwareTipos.TabIndex = 16;
            // 
            // ivLicencaHardware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivLicencaHardware";
            this.Size = new System.Drawing.Size(444, 191);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lTipo;
        private System.Windows.Forms.Label lChave;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbChave;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbHardwareTipos;
    }
}
