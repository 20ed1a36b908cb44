using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    partial class ucAssiduidadeMovimento
    {
        private QuabeLor.Forms.Containers.MioPanel pdia;
        private QuabeLor.Forms.Containers.MioTableLayoutPanel mioTableLayoutPanel1;
        private CLabel lMovimento;
        private CLabel lData;
        private CLabel lMotivo;
        private CLabel lObs;
        private System.Windows.Forms.PictureBox pictureBox1;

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

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pdia = new QuabeLor.Forms.Containers.MioPanel();
            this.mioTableLayoutPanel1 = new QuabeLor.Forms.Containers.MioTableLayoutPanel();
            this.lMovimento = new CLabel(this.components);
            this.lData = new CLabel(this.components);
            this.lMotivo = new CLabel(this.components);
            this.lObs = new CLabel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pdia.SuspendLayout();
            this.mioTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pdia
            // 
            this.pdia.BackColor = System.Drawing.SystemColors.Control;
            this.pdia.Controls.Add(this.mioTableLayoutPanel1);
            this.pdia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdia.Location = new System.Drawing.Point(0, 0);
            this.pdia.Name = "pdia";
            this.pdia.Size = new System.Drawing.Size(1103, 51);
            this.pdia.TabIndex = 1;
            // 
            // mioTableLayoutPanel1
            // 
            this.mioTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.mioTableLayoutPanel1.ColumnCount = 6;
            this.mioTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.mioTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mioTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.mioTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.mioTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.mioTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.mioTableLayoutPanel1.Controls.Add(this.lMovimento, 2, 0);
            this.mioTableLayoutPanel1.Controls.Add(this.lData, 3, 0);
            this.mioTableLayoutPanel1.Controls.Add(this.lMotivo, 4, 0);
            this.mioTableLayoutPanel1.Controls.Add(this.lObs, 5, 0);
            this.mioTableLayoutPanel1.Controls.Add(this.pictureBox1, 1, 0);
            this.mioTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.mioTableLayoutPanel1.Name = "mioTableLayoutPanel1";
            this.mioTableLayoutPanel1.RowCount = 1;
            this.mioTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mioTableLayoutPanel1.Size = new System.Drawing.Size(1103, 51);
            this.mioTableLayoutPanel1.TabIndex = 0;
            this.mioTableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.mioTableLayoutPanel1_Paint);
            // 
            // lMovimento
            // 
            this.lMovimento.AutoSize = true;
            this.lMovimento.BackColor = System.Drawing.Color.Transparent;
            this.lMovimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lMovimento.Location = new System.Drawing.Point(433, 0);
            this.lMovimento.Name = "lMovimento";
            this.lMovimento.Size = new System.Drawing.Size(144, 51);
            this.lMovimento.TabIndex = 0;
            this.lMovimento.Text = "Entrada";
            this.lMovimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lData
            // 
            this.lData.AutoSize = true;
            this.lData.BackColor = System.Drawing.Color.Transparent;
            this.lData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lData.Location = new System.Drawing.Point(583, 0);
            this.lData.Name = "lData";
            this.lData.Size = new System.Drawing.Size(94, 51);
            this.lData.TabIndex = 1;
            this.lData.Text = "08:00";
            this.lData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lMotivo
            // 
            this.lMotivo.AutoSize = true;
            this.lMotivo.BackColor = System.Drawing.Color.Transparent;
            this.lMotivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lMotivo.Location = new System.Drawing.Point(683, 0);
            this.lMotivo.Name = "lMotivo";
            this.lMotivo.Size = new System.Drawing.Size(144, 51);
            this.lMotivo.TabIndex = 2;
            this.lMotivo.Text = "Hora de almonço";
            this.lMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lObs
            // 
            this.lObs.AutoSize = true;
            this.lObs.BackColor = System.Drawing.Color.Transparent;
            this.lObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lObs.Location = new System.Drawing.Point(833, 0);
            this.lObs.Name = "lObs";
            this.lObs.Size = new System.Drawing.Size(267, 51);
            this.lObs.TabIndex = 3;
            this.lObs.Text = "Atestado médico";
            this.lObs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(403, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 45);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // ucAssiduidadeMovimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pdia);
            this.Name = "ucAssiduidadeMovimento";
            this.Size = new System.Drawing.Size(1103, 51);
            this.pdia.ResumeLayout(false);
            this.mioTableLayoutPanel1.ResumeLayout(false);
            this.mioTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
