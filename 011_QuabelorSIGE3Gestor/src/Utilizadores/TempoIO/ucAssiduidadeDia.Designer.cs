namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    partial class ucAssiduidadeDia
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pdia = new QuabeLor.Forms.Containers.MioPanel();
            this.bDrop = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.lTotalDia = new QuabeLor.Forms.Common.MioLabel();
            this.lDia = new QuabeLor.Forms.Common.MioLabel();
            this.pgeral = new QuabeLor.Forms.ExpandPanel.ExpandCollapsePanel();
            this.pdia.SuspendLayout();
            this.pgeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pdia
            // 
            this.pdia.BackColor = System.Drawing.Color.Gray;
            this.pdia.Controls.Add(this.bDrop);
            this.pdia.Controls.Add(this.lTotalDia);
            this.pdia.Controls.Add(this.lDia);
            this.pdia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pdia.Location = new System.Drawing.Point(0, 0);
            this.pdia.Name = "pdia";
            this.pdia.Size = new System.Drawing.Size(1103, 49);
            this.pdia.TabIndex = 0;
            // 
            // bDrop
            // 
            this.bDrop.AutoDisable = true;
            this.bDrop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bDrop.Hash = null;
            this.bDrop.Icone = null;
            this.bDrop.iconeSize = 16;
            this.bDrop.Location = new System.Drawing.Point(1049, 11);
            this.bDrop.Name = "bDrop";
            this.bDrop.Size = new System.Drawing.Size(38, 26);
            this.bDrop.TabIndex = 3;
            this.bDrop.UseVisualStyleBackColor = true;
            this.bDrop.Click += new System.EventHandler(this.bDrop_Click);
            // 
            // lTotalDia
            // 
            this.lTotalDia.AutoEllipsis = true;
            this.lTotalDia.AutoSize = true;
            this.lTotalDia.DoNotTranslate = false;
            this.lTotalDia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTotalDia.IsTranslated = false;
            this.lTotalDia.Location = new System.Drawing.Point(184, 13);
            this.lTotalDia.Name = "lTotalDia";
            this.lTotalDia.Size = new System.Drawing.Size(117, 20);
            this.lTotalDia.TabIndex = 1;
            this.lTotalDia.Text = "Total dia: 00.00";
            // 
            // lDia
            // 
            this.lDia.AutoEllipsis = true;
            this.lDia.AutoSize = true;
            this.lDia.DoNotTranslate = false;
            this.lDia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDia.IsTranslated = false;
            this.lDia.Location = new System.Drawing.Point(23, 13);
            this.lDia.Name = "lDia";
            this.lDia.Size = new System.Drawing.Size(123, 20);
            this.lDia.TabIndex = 0;
            this.lDia.Text = "Dia: 2017-09-01";
            // 
            // pgeral
            // 
            this.pgeral.BackColor = System.Drawing.Color.White;
            this.pgeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgeral.Location = new System.Drawing.Point(0, 49);
            this.pgeral.Name = "pgeral";
            this.pgeral.Size = new System.Drawing.Size(1103, 200);
            this.pgeral.TabIndex = 1;
            // 
            // ucAssiduidadeDia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgeral);
            this.Controls.Add(this.pdia);
            this.Name = "ucAssiduidadeDia";
            this.Size = new System.Drawing.Size(1103, 249);
            this.pdia.ResumeLayout(false);
            this.pdia.PerformLayout();
            this.pgeral.ResumeLayout(false);
            this.pgeral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Forms.Containers.MioPanel pdia;
        private Forms.Common.MioLabel lTotalDia;
        private Forms.Common.MioLabel lDia;
        private Forms.ExpandPanel.ExpandCollapsePanel pgeral;
        private Forms.NewForms.CommonControls.CButton bDrop;
    }
}
