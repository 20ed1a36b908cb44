namespace QuabeLor.SIGE3.Gestor.Books
{
    partial class ivEncomendaSchedules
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkPodeEntregar = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkActivo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.dtpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtpFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.dtpFim);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.dtpInicio);
            this.panel1.Controls.Add(this.chkActivo);
            this.panel1.Controls.Add(this.chkPodeEntregar);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(390, 76);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 23);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.Nome;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(65, 20);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(186, 20);
            this.txtNome.TabIndex = 1;
            // 
            // chkPodeEntregar
            // 
            this.chkPodeEntregar.AutoSize = true;
            this.chkPodeEntregar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPodeEntregar.Location = new System.Drawing.Point(286, 23);
            this.chkPodeEntregar.Name = "chkPodeEntregar";
            this.chkPodeEntregar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPodeEntregar.Size = new System.Drawing.Size(94, 17);
            this.chkPodeEntregar.TabIndex = 2;
            this.chkPodeEntregar.Text = QuabeLor.Strings.MioResources.PodeEntregar;
            this.chkPodeEntregar.UseVisualStyleBackColor = true;
            // 
            // chkActivo
            // 
            this.chkActivo.AutoSize = true;
            this.chkActivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivo.Location = new System.Drawing.Point(16, 56);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkActivo.Size = new System.Drawing.Size(50, 17);
            this.chkActivo.TabIndex = 3;
            this.chkActivo.Text = QuabeLor.Strings.MioResources.Activo;
            this.chkActivo.UseVisualStyleBackColor = true;
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "dd-MM-yyyy";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.Location = new System.Drawing.Point(123, 53);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.NullToToday = true;
            this.dtpInicio.Size = new System.Drawing.Size(84, 20);
            this.dtpInicio.TabIndex = 4;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(83, 57);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(34, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = QuabeLor.Strings.MioResources.Inicio;
            // 
            // dtpFim
            // 
            this.dtpFim.CustomFormat = "dd-MM-yyyy";
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFim.Location = new System.Drawing.Point(273, 53);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.NullToToday = true;
            this.dtpFim.Size = new System.Drawing.Size(82, 20);
            this.dtpFim.TabIndex = 6;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(240, 56);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(23, 13);
            this.cLabel3.TabIndex = 7;
            this.cLabel3.Text = QuabeLor.Strings.MioResources.Fim;
            // 
            // ivEncomendaSchedules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivEncomendaSchedules";
            this.Size = new System.Drawing.Size(400, 166);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkPodeEntregar;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkActivo;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
    }
}
