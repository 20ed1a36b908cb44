namespace QuabeLor.SIGE3.Gestor.Schedule.Log
{
    public partial class ivScheduleLog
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
            this.lblMensagem = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblTitulo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTitulo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblData = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtData = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtMensagem = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTipo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtMensagem);
            this.panel1.Controls.Add(this.txtTipo);
            this.panel1.Controls.Add(this.txtData);
            this.panel1.Controls.Add(this.txtTitulo);
            this.panel1.Controls.Add(this.lblTipo);
            this.panel1.Controls.Add(this.lblData);
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Controls.Add(this.lblMensagem);
            this.panel1.Size = new System.Drawing.Size(567, 397);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(13, 115);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(77, 17);
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.Text = "Mensagem";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(13, 14);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(43, 17);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Título";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitulo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitulo.Location = new System.Drawing.Point(16, 34);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.OnlyNumbers = false;
            this.txtTitulo.ReadOnly = true;
            this.txtTitulo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtTitulo.Size = new System.Drawing.Size(536, 22);
            this.txtTitulo.TabIndex = 1;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(13, 65);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(83, 17);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data e hora";
            // 
            // txtData
            // 
            this.txtData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtData.BackColor = System.Drawing.SystemColors.Window;
            this.txtData.Location = new System.Drawing.Point(16, 85);
            this.txtData.Name = "txtData";
            this.txtData.OnlyNumbers = false;
            this.txtData.ReadOnly = true;
            this.txtData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtData.Size = new System.Drawing.Size(250, 22);
            this.txtData.TabIndex = 1;
            // 
            // txtMensagem
            // 
            this.txtMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMensagem.BackColor = System.Drawing.SystemColors.Window;
            this.txtMensagem.Location = new System.Drawing.Point(16, 135);
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.OnlyNumbers = false;
            this.txtMensagem.ReadOnly = true;
            this.txtMensagem.Size = new System.Drawing.Size(536, 250);
            this.txtMensagem.TabIndex = 2;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(299, 65);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(36, 17);
            this.lblTipo.TabIndex = 0;
            this.lblTipo.Text = "Tipo";
            // 
            // txtTipo
            // 
            this.txtTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTipo.Location = new System.Drawing.Point(302, 85);
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.OnlyNumbers = false;
            this.txtTipo.ReadOnly = true;
            this.txtTipo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtTipo.Size = new System.Drawing.Size(250, 22);
            this.txtTipo.TabIndex = 1;
            // 
            // ivScheduleLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivScheduleLog";
            this.Size = new System.Drawing.Size(581, 502);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblMensagem;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTitulo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTitulo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtData;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblData;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtMensagem;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTipo;
    }
}
