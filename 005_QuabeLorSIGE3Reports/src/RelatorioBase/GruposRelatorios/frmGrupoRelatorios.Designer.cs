namespace QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios
{
    partial class frmGrupoRelatorios
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGrupoRelatorios1 = new QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios.ucGrupoRelatorios();
            this.SuspendLayout();
            // 
            // ucGrupoRelatorios1
            // 
            this.ucGrupoRelatorios1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucGrupoRelatorios1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrupoRelatorios1.Location = new System.Drawing.Point(0, 0);
            this.ucGrupoRelatorios1.Name = "ucGrupoRelatorios1";
            this.ucGrupoRelatorios1.Size = new System.Drawing.Size(524, 369);
            this.ucGrupoRelatorios1.TabIndex = 0;
            // 
            // frmGrupoRelatorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucGrupoRelatorios1);
            this.Name = "frmGrupoRelatorios";
            this.Text = "Grupo de Relatórios";
            this.ResumeLayout(false);

        }

        #endregion

        private ucGrupoRelatorios ucGrupoRelatorios1;


    }
}
