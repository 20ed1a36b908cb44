namespace QuabeLor.SIGE3.Gestor.Actividades
{
    partial class ivActividadeTurmaHorario
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbDia = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.dtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cmbSala = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbSala);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.dtFim);
            this.panel1.Controls.Add(this.dtInicio);
            this.panel1.Controls.Add(this.cmbDia);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(306, 120);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(3, 40);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(60, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Hora Início";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(3, 66);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(49, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Hora Fim";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(3, 14);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(23, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Dia";
            // 
            // cmbDia
            // 
            this.cmbDia.AutoSort = true;
            this.cmbDia.CanHaveNull = false;
            this.cmbDia.ConstrutorVazio = false;
            this.cmbDia.DisableSearch = false;
            this.cmbDia.FormattingEnabled = true;
            this.cmbDia.InListRefresh = false;
            this.cmbDia.Location = new System.Drawing.Point(98, 11);
            this.cmbDia.Name = "cmbDia";
            this.cmbDia.NullName = "Nenhum";
            this.cmbDia.Size = new System.Drawing.Size(197, 21);
            this.cmbDia.TabIndex = 3;
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtInicio.Location = new System.Drawing.Point(185, 38);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.NullToToday = true;
            this.dtInicio.ShowUpDown = true;
            this.dtInicio.Size = new System.Drawing.Size(110, 20);
            this.dtInicio.TabIndex = 4;
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtFim.Location = new System.Drawing.Point(185, 64);
            this.dtFim.Name = "dtFim";
            this.dtFim.NullToToday = true;
            this.dtFim.ShowUpDown = true;
            this.dtFim.Size = new System.Drawing.Size(110, 20);
            this.dtFim.TabIndex = 5;
            // 
            // cmbSala
            // 
            this.cmbSala.AutoSort = true;
            this.cmbSala.CanHaveNull = false;
            this.cmbSala.ConstrutorVazio = false;
            this.cmbSala.DisableSearch = false;
            this.cmbSala.FormattingEnabled = true;
            this.cmbSala.InListRefresh = false;
            this.cmbSala.Location = new System.Drawing.Point(98, 90);
            this.cmbSala.Name = "cmbSala";
            this.cmbSala.NullName = "Nenhum";
            this.cmbSala.Size = new System.Drawing.Size(197, 21);
            this.cmbSala.TabIndex = 7;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(3, 93);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(28, 13);
            this.cLabel4.TabIndex = 6;
            this.cLabel4.Text = "Sala";
            // 
            // ivActividadeTurmaHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivActividadeTurmaHorario";
            this.Size = new System.Drawing.Size(316, 210);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbDia;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbSala;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtFim;
    }
}
