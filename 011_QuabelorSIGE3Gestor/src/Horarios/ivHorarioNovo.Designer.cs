namespace QuabeLor.SIGE3.Gestor.Horarios
{
    partial class ivHorarioNovo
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtpFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbDisciplina = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbDiaSemana = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.treeSalasProfs = new QuabeLor.Forms.NewForms.CommonControls.CTreeView(this.components);
            this.btnSalas = new QuabeLor.Forms.Common.MioBotao();
            this.btnProfs = new QuabeLor.Forms.Common.MioBotao();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnProfs);
            this.panel1.Controls.Add(this.btnSalas);
            this.panel1.Controls.Add(this.treeSalasProfs);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cmbDiaSemana);
            this.panel1.Controls.Add(this.cmbDisciplina);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.dtpFim);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.dtpInicio);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(321, 358);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(11, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(60, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Hora Início";
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "HH:mm";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.Location = new System.Drawing.Point(14, 29);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.NullToToday = true;
            this.dtpInicio.ShowUpDown = true;
            this.dtpInicio.Size = new System.Drawing.Size(58, 20);
            this.dtpInicio.TabIndex = 1;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(11, 61);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(49, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Hora Fim";
            // 
            // dtpFim
            // 
            this.dtpFim.CustomFormat = "HH:mm";
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFim.Location = new System.Drawing.Point(14, 77);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.NullToToday = true;
            this.dtpFim.ShowUpDown = true;
            this.dtpFim.Size = new System.Drawing.Size(58, 20);
            this.dtpFim.TabIndex = 3;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(116, 13);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(52, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Disciplina";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(116, 61);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(80, 13);
            this.cLabel4.TabIndex = 5;
            this.cLabel4.Text = "Dia da Semana";
            // 
            // cmbDisciplina
            // 
            this.cmbDisciplina.AutoSort = true;
            this.cmbDisciplina.CanHaveNull = false;
            this.cmbDisciplina.ConstrutorVazio = false;
            this.cmbDisciplina.DisableSearch = false;
            this.cmbDisciplina.FormattingEnabled = true;
            this.cmbDisciplina.InListRefresh = false;
            this.cmbDisciplina.Location = new System.Drawing.Point(119, 29);
            this.cmbDisciplina.Name = "cmbDisciplina";
            this.cmbDisciplina.NullName = null;
            this.cmbDisciplina.Size = new System.Drawing.Size(188, 21);
            this.cmbDisciplina.TabIndex = 6;
            // 
            // cmbDiaSemana
            // 
            this.cmbDiaSemana.AutoSort = true;
            this.cmbDiaSemana.CanHaveNull = false;
            this.cmbDiaSemana.ConstrutorVazio = false;
            this.cmbDiaSemana.DisableSearch = false;
            this.cmbDiaSemana.FormattingEnabled = true;
            this.cmbDiaSemana.InListRefresh = false;
            this.cmbDiaSemana.Location = new System.Drawing.Point(119, 77);
            this.cmbDiaSemana.Name = "cmbDiaSemana";
            this.cmbDiaSemana.NullName = null;
            this.cmbDiaSemana.Size = new System.Drawing.Size(188, 21);
            this.cmbDiaSemana.TabIndex = 7;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(11, 111);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(99, 13);
            this.cLabel5.TabIndex = 8;
            this.cLabel5.Text = "Salas / Professores";
            // 
            // treeSalasProfs
            // 
            this.treeSalasProfs.ImageIndex = 0;
            this.treeSalasProfs.Location = new System.Drawing.Point(14, 127);
            this.treeSalasProfs.Name = "treeSalasProfs";
            this.treeSalasProfs.SelectedImageIndex = 0;
            this.treeSalasProfs.Size = new System.Drawing.Size(292, 172);
            this.treeSalasProfs.TabIndex = 9;
            // 
            // btnSalas
            // 
            this.btnSalas.CheckPermission = true;
            this.btnSalas.CommandID = 0L;
            this.btnSalas.CommandKey = "";
            this.btnSalas.DefaultButton = false;
            this.btnSalas.Enabled2 = true;
            this.btnSalas.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnSalas.Hash = null;
            this.btnSalas.Icone = null;
            this.btnSalas.IconKey = null;
            this.btnSalas.Image = null;
            this.btnSalas.IsTranslated = false;
            this.btnSalas.Location = new System.Drawing.Point(84, 305);
            this.btnSalas.Name = "btnSalas";
            this.btnSalas.ShortcutText = "";
            this.btnSalas.ShowShortcut = false;
            this.btnSalas.Size = new System.Drawing.Size(110, 28);
            this.btnSalas.TabIndex = 10;
            this.btnSalas.Text = "Salas";
            this.btnSalas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalas.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnSalas.UseVisualStyleBackColor = true;
            this.btnSalas.Click += new System.EventHandler(this.btnSalas_Click);
            // 
            // btnProfs
            // 
            this.btnProfs.CheckPermission = true;
            this.btnProfs.CommandID = 0L;
            this.btnProfs.CommandKey = "";
            this.btnProfs.DefaultButton = false;
            this.btnProfs.Enabled2 = true;
            this.btnProfs.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnProfs.Hash = null;
            this.btnProfs.Icone = null;
            this.btnProfs.IconKey = null;
            this.btnProfs.Image = null;
            this.btnProfs.IsTranslated = false;
            this.btnProfs.Location = new System.Drawing.Point(200, 305);
            this.btnProfs.Name = "btnProfs";
            this.btnProfs.ShortcutText = "";
            this.btnProfs.ShowShortcut = false;
            this.btnProfs.Size = new System.Drawing.Size(106, 28);
            this.btnProfs.TabIndex = 11;
            this.btnProfs.Text = "Professores";
            this.btnProfs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProfs.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnProfs.UseVisualStyleBackColor = true;
            this.btnProfs.Click += new System.EventHandler(this.btnProfs_Click);
            // 
            // ivHorarioNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivHorarioNovo";
            this.Size = new System.Drawing.Size(331, 448);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbDiaSemana;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbDisciplina;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTreeView treeSalasProfs;
        private QuabeLor.Forms.Common.MioBotao btnProfs;
        private QuabeLor.Forms.Common.MioBotao btnSalas;
    }
}
