using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Passes
{
    partial class ivUtilizadorPasses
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
            this.chkInicio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkFim = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQuantInfi = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cdtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cdtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.nudQuantidade = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantidade)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.nudQuantidade);
            this.panel1.Controls.Add(this.cdtFim);
            this.panel1.Controls.Add(this.cdtInicio);
            this.panel1.Controls.Add(this.chkQuantInfi);
            this.panel1.Controls.Add(this.chkFim);
            this.panel1.Controls.Add(this.chkInicio);
            this.panel1.Location = new System.Drawing.Point(7, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(304, 83);
            // 
            // chkInicio
            // 
            this.chkInicio.AutoSize = true;
            this.chkInicio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInicio.Location = new System.Drawing.Point(17, 16);
            this.chkInicio.Name = "chkInicio";
            this.chkInicio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkInicio.Size = new System.Drawing.Size(80, 17);
            this.chkInicio.TabIndex = 0;
            this.chkInicio.Text = "Início Ativo";
            this.chkInicio.UseVisualStyleBackColor = true;
            this.chkInicio.CheckedChanged += new System.EventHandler(this.chkInicio_CheckedChanged);
            // 
            // chkFim
            // 
            this.chkFim.AutoSize = true;
            this.chkFim.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFim.Location = new System.Drawing.Point(17, 39);
            this.chkFim.Name = "chkFim";
            this.chkFim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFim.Size = new System.Drawing.Size(69, 17);
            this.chkFim.TabIndex = 1;
            this.chkFim.Text = "Fim Ativo";
            this.chkFim.UseVisualStyleBackColor = true;
            this.chkFim.CheckedChanged += new System.EventHandler(this.chkFim_CheckedChanged);
            // 
            // chkQuantInfi
            // 
            this.chkQuantInfi.AutoSize = true;
            this.chkQuantInfi.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQuantInfi.Location = new System.Drawing.Point(17, 62);
            this.chkQuantInfi.Name = "chkQuantInfi";
            this.chkQuantInfi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQuantInfi.Size = new System.Drawing.Size(115, 17);
            this.chkQuantInfi.TabIndex = 2;
            this.chkQuantInfi.Text = "Quantidade Infinita";
            this.chkQuantInfi.UseVisualStyleBackColor = true;
            this.chkQuantInfi.CheckedChanged += new System.EventHandler(this.chkQuantInfi_CheckedChanged);
            // 
            // cdtInicio
            // 
            this.cdtInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtInicio.Location = new System.Drawing.Point(221, 13);
            this.cdtInicio.Name = "cdtInicio";
            this.cdtInicio.NullToToday = true;
            this.cdtInicio.Size = new System.Drawing.Size(83, 20);
            this.cdtInicio.TabIndex = 3;
            // 
            // cdtFim
            // 
            this.cdtFim.CustomFormat = "dd-MM-yyyy";
            this.cdtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtFim.Location = new System.Drawing.Point(221, 36);
            this.cdtFim.Name = "cdtFim";
            this.cdtFim.NullToToday = true;
            this.cdtFim.Size = new System.Drawing.Size(83, 20);
            this.cdtFim.TabIndex = 4;
            // 
            // nudQuantidade
            // 
            this.nudQuantidade.Location = new System.Drawing.Point(184, 61);
            this.nudQuantidade.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudQuantidade.Name = "nudQuantidade";
            this.nudQuantidade.ShowMoney = false;
            this.nudQuantidade.Size = new System.Drawing.Size(120, 20);
            this.nudQuantidade.TabIndex = 5;
            this.nudQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(181, 17);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(34, 13);
            this.cLabel1.TabIndex = 6;
            this.cLabel1.Text = "Início";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(181, 40);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(23, 13);
            this.cLabel2.TabIndex = 7;
            this.cLabel2.Text = "Fim";
            // 
            // ivUtilizadorPasses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ivUtilizadorPasses";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 6);
            this.Size = new System.Drawing.Size(318, 174);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCheckBox chkInicio;
        private CCheckBox chkQuantInfi;
        private CCheckBox chkFim;
        private CDateTime cdtFim;
        private CDateTime cdtInicio;
        private CNumericUpAndDownInt nudQuantidade;
        private CLabel cLabel2;
        private CLabel cLabel1;
    }
}
