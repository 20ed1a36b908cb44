namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    partial class frmGerarPasses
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pg = new QuabeLor.Forms.Common.MioProgressBar();
            this.cButton1 = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.chinfinita = new QuabeLor.Forms.Common.MioCheckBox();
            this.chFimActivo = new QuabeLor.Forms.Common.MioCheckBox();
            this.chInicioActivo = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.dpF = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dpI = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.SuspendLayout();
            // 
            // pg
            // 
            this.pg.Location = new System.Drawing.Point(12, 27);
            this.pg.Name = "pg";
            this.pg.Size = new System.Drawing.Size(393, 23);
            this.pg.TabIndex = 0;
            // 
            // cButton1
            // 
            this.cButton1.AutoDisable = true;
            this.cButton1.Hash = null;
            this.cButton1.Icone = null;
            this.cButton1.iconeSize = 16;
            this.cButton1.Location = new System.Drawing.Point(330, 193);
            this.cButton1.Name = "cButton1";
            this.cButton1.Size = new System.Drawing.Size(75, 23);
            this.cButton1.TabIndex = 1;
            this.cButton1.Text = "Gerar";
            this.cButton1.UseVisualStyleBackColor = true;
            this.cButton1.Click += new System.EventHandler(this.cButton1_Click);
            // 
            // chinfinita
            // 
            this.chinfinita.AutoSize = true;
            this.chinfinita.Location = new System.Drawing.Point(226, 139);
            this.chinfinita.Name = "chinfinita";
            this.chinfinita.Size = new System.Drawing.Size(115, 17);
            this.chinfinita.TabIndex = 13;
            this.chinfinita.Text = "Quantidade Infinita";
            this.chinfinita.UseVisualStyleBackColor = true;
            // 
            // chFimActivo
            // 
            this.chFimActivo.AutoSize = true;
            this.chFimActivo.Location = new System.Drawing.Point(226, 104);
            this.chFimActivo.Name = "chFimActivo";
            this.chFimActivo.Size = new System.Drawing.Size(69, 17);
            this.chFimActivo.TabIndex = 12;
            this.chFimActivo.Text = "Fim Ativo";
            this.chFimActivo.UseVisualStyleBackColor = true;
            // 
            // chInicioActivo
            // 
            this.chInicioActivo.AutoSize = true;
            this.chInicioActivo.Location = new System.Drawing.Point(226, 68);
            this.chInicioActivo.Name = "chInicioActivo";
            this.chInicioActivo.Size = new System.Drawing.Size(80, 17);
            this.chInicioActivo.TabIndex = 11;
            this.chInicioActivo.Text = "Início Ativo";
            this.chInicioActivo.UseVisualStyleBackColor = true;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(19, 139);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(23, 13);
            this.mioLabel2.TabIndex = 10;
            this.mioLabel2.Text = "Fim";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(19, 74);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(34, 13);
            this.mioLabel1.TabIndex = 9;
            this.mioLabel1.Text = "Início";
            // 
            // dpF
            // 
            this.dpF.CustomFormat = "dd-MM-yyyy";
            this.dpF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpF.Location = new System.Drawing.Point(68, 133);
            this.dpF.Name = "dpF";
            this.dpF.Size = new System.Drawing.Size(85, 20);
            this.dpF.TabIndex = 8;
            // 
            // dpI
            // 
            this.dpI.CustomFormat = "dd-MM-yyyy";
            this.dpI.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpI.Location = new System.Drawing.Point(68, 68);
            this.dpI.Name = "dpI";
            this.dpI.Size = new System.Drawing.Size(85, 20);
            this.dpI.TabIndex = 7;
            // 
            // frmGerarPasses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 228);
            this.Controls.Add(this.chinfinita);
            this.Controls.Add(this.chFimActivo);
            this.Controls.Add(this.chInicioActivo);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.dpF);
            this.Controls.Add(this.dpI);
            this.Controls.Add(this.cButton1);
            this.Controls.Add(this.pg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGerarPasses";
            this.Text = "Gerar passes grátis";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioProgressBar pg;
        private QuabeLor.Forms.NewForms.CommonControls.CButton cButton1;
        private QuabeLor.Forms.Common.MioCheckBox chinfinita;
        private QuabeLor.Forms.Common.MioCheckBox chFimActivo;
        private QuabeLor.Forms.Common.MioCheckBox chInicioActivo;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioDateTimePicker dpF;
        private QuabeLor.Forms.Common.MioDateTimePicker dpI;
    }
}
