namespace QuabeLor.SIGE3.Gestor.Acessos.Times.Horarios
{
    partial class ivAcessoRegraTime
    {
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTodoDia;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkFeriados;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkFerias;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSegunda;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkDomingo;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSabado;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSexta;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQuinta;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQuarta;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTerca;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtFim;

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
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.dtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkTodoDia = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkFerias = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkFeriados = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSegunda = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTerca = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQuarta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQuinta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSexta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSabado = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkDomingo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkDomingo);
            this.panel1.Controls.Add(this.chkSabado);
            this.panel1.Controls.Add(this.chkSexta);
            this.panel1.Controls.Add(this.chkQuinta);
            this.panel1.Controls.Add(this.chkQuarta);
            this.panel1.Controls.Add(this.chkTerca);
            this.panel1.Controls.Add(this.chkSegunda);
            this.panel1.Controls.Add(this.chkFeriados);
            this.panel1.Controls.Add(this.chkFerias);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(330, 163);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.dtFim);
            this.cGroupBox1.Controls.Add(this.dtInicio);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Controls.Add(this.chkTodoDia);
            this.cGroupBox1.Location = new System.Drawing.Point(13, 12);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(200, 100);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Horário";
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = " HH:mm";
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtFim.Location = new System.Drawing.Point(94, 67);
            this.dtFim.Name = "dtFim";
            this.dtFim.NullToToday = true;
            this.dtFim.ShowUpDown = true;
            this.dtFim.Size = new System.Drawing.Size(69, 20);
            this.dtFim.TabIndex = 15;
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "HH:mm";
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtInicio.Location = new System.Drawing.Point(94, 39);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.NullToToday = true;
            this.dtInicio.ShowUpDown = true;
            this.dtInicio.Size = new System.Drawing.Size(69, 20);
            this.dtInicio.TabIndex = 14;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 71);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(49, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Hora Fim";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 43);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(60, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Hora Início";
            // 
            // chkTodoDia
            // 
            this.chkTodoDia.AutoSize = true;
            this.chkTodoDia.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTodoDia.Location = new System.Drawing.Point(16, 19);
            this.chkTodoDia.Name = "chkTodoDia";
            this.chkTodoDia.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTodoDia.Size = new System.Drawing.Size(79, 17);
            this.chkTodoDia.TabIndex = 0;
            this.chkTodoDia.Text = "Todo o Dia";
            this.chkTodoDia.UseVisualStyleBackColor = true;
            this.chkTodoDia.CheckedChanged += new System.EventHandler(this.chkTodoDia_CheckedChanged);
            // 
            // chkFerias
            // 
            this.chkFerias.AutoSize = true;
            this.chkFerias.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFerias.Location = new System.Drawing.Point(220, 31);
            this.chkFerias.Name = "chkFerias";
            this.chkFerias.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFerias.Size = new System.Drawing.Size(54, 17);
            this.chkFerias.TabIndex = 1;
            this.chkFerias.Text = "Férias";
            this.chkFerias.UseVisualStyleBackColor = true;
            // 
            // chkFeriados
            // 
            this.chkFeriados.AutoSize = true;
            this.chkFeriados.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFeriados.Location = new System.Drawing.Point(220, 77);
            this.chkFeriados.Name = "chkFeriados";
            this.chkFeriados.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFeriados.Size = new System.Drawing.Size(66, 17);
            this.chkFeriados.TabIndex = 2;
            this.chkFeriados.Text = "Feriados";
            this.chkFeriados.UseVisualStyleBackColor = true;
            // 
            // chkSegunda
            // 
            this.chkSegunda.AutoSize = true;
            this.chkSegunda.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSegunda.Location = new System.Drawing.Point(16, 118);
            this.chkSegunda.Name = "chkSegunda";
            this.chkSegunda.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSegunda.Size = new System.Drawing.Size(69, 17);
            this.chkSegunda.TabIndex = 3;
            this.chkSegunda.Text = "Segunda";
            this.chkSegunda.UseVisualStyleBackColor = true;
            // 
            // chkTerca
            // 
            this.chkTerca.AutoSize = true;
            this.chkTerca.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTerca.Location = new System.Drawing.Point(16, 149);
            this.chkTerca.Name = "chkTerca";
            this.chkTerca.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTerca.Size = new System.Drawing.Size(54, 17);
            this.chkTerca.TabIndex = 4;
            this.chkTerca.Text = "Terça";
            this.chkTerca.UseVisualStyleBackColor = true;
            // 
            // chkQuarta
            // 
            this.chkQuarta.AutoSize = true;
            this.chkQuarta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQuarta.Location = new System.Drawing.Point(107, 118);
            this.chkQuarta.Name = "chkQuarta";
            this.chkQuarta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQuarta.Size = new System.Drawing.Size(58, 17);
            this.chkQuarta.TabIndex = 5;
            this.chkQuarta.Text = "Quarta";
            this.chkQuarta.UseVisualStyleBackColor = true;
            // 
            // chkQuinta
            // 
            this.chkQuinta.AutoSize = true;
            this.chkQuinta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQuinta.Location = new System.Drawing.Point(98, 149);
            this.chkQuinta.Name = "chkQuinta";
            this.chkQuinta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQuinta.Size = new System.Drawing.Size(57, 17);
            this.chkQuinta.TabIndex = 6;
            this.chkQuinta.Text = "Quinta";
            this.chkQuinta.UseVisualStyleBackColor = true;
            // 
            // chkSexta
            // 
            this.chkSexta.AutoSize = true;
            this.chkSexta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSexta.Location = new System.Drawing.Point(187, 118);
            this.chkSexta.Name = "chkSexta";
            this.chkSexta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSexta.Size = new System.Drawing.Size(53, 17);
            this.chkSexta.TabIndex = 7;
            this.chkSexta.Text = "Sexta";
            this.chkSexta.UseVisualStyleBackColor = true;
            // 
            // chkSabado
            // 
            this.chkSabado.AutoSize = true;
            this.chkSabado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSabado.Location = new System.Drawing.Point(183, 149);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSabado.Size = new System.Drawing.Size(63, 17);
            this.chkSabado.TabIndex = 8;
            this.chkSabado.Text = "Sábado";
            this.chkSabado.UseVisualStyleBackColor = true;
            // 
            // chkDomingo
            // 
            this.chkDomingo.AutoSize = true;
            this.chkDomingo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDomingo.Location = new System.Drawing.Point(262, 118);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDomingo.Size = new System.Drawing.Size(68, 17);
            this.chkDomingo.TabIndex = 9;
            this.chkDomingo.Text = "Domingo";
            this.chkDomingo.UseVisualStyleBackColor = true;
            // 
            // ivAcessoRegraTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAcessoRegraTime";
            this.Size = new System.Drawing.Size(340, 253);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
