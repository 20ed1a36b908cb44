namespace QuabeLor.SIGE3.Gestor.Produtos.PeriodosVenda
{
    partial class ucProdutoPeriodoVenda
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
            this.tbValidade = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.gbTop = new QuabeLor.Forms.Containers.MioGroupBox();
            this.dtpFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dtpInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.gbTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbValidade
            // 
            this.tbValidade.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Integer;
            this.tbValidade.HasSearchDelay = false;
            this.tbValidade.HourFormat = "HH:MM";
            this.tbValidade.Location = new System.Drawing.Point(167, 85);
            this.tbValidade.MaxLength = 9;
            this.tbValidade.Name = "tbValidade";
            this.tbValidade.Size = new System.Drawing.Size(85, 20);
            this.tbValidade.TabIndex = 1;
            this.tbValidade.Text = "0";
            this.tbValidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(33, 88);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(87, 13);
            this.mioLabel2.TabIndex = 0;
            this.mioLabel2.Text = "Dias de Validade";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(33, 22);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(60, 13);
            this.mioLabel3.TabIndex = 2;
            this.mioLabel3.Text = "Data Início";
            // 
            // gbTop
            // 
            this.gbTop.Controls.Add(this.dtpFim);
            this.gbTop.Controls.Add(this.dtpInicio);
            this.gbTop.Controls.Add(this.mioLabel1);
            this.gbTop.Controls.Add(this.mioLabel2);
            this.gbTop.Controls.Add(this.tbValidade);
            this.gbTop.Controls.Add(this.mioLabel3);
            this.gbTop.DoNotTranslate = false;
            this.gbTop.Location = new System.Drawing.Point(3, 3);
            this.gbTop.Name = "gbTop";
            this.gbTop.Size = new System.Drawing.Size(313, 118);
            this.gbTop.TabIndex = 0;
            this.gbTop.TabStop = false;
            // 
            // dtpFim
            // 
            this.dtpFim.CustomFormat = "dd-MM-yyyy";
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFim.Location = new System.Drawing.Point(167, 48);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(85, 20);
            this.dtpFim.TabIndex = 7;
            this.dtpFim.ValueChanged += new System.EventHandler(this.dtpFim_ValueChanged);
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "dd-MM-yyyy";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.Location = new System.Drawing.Point(167, 22);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(85, 20);
            this.dtpInicio.TabIndex = 6;
            this.dtpInicio.ValueChanged += new System.EventHandler(this.dtpInicio_ValueChanged);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(33, 54);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(49, 13);
            this.mioLabel1.TabIndex = 4;
            this.mioLabel1.Text = "Data Fim";
            // 
            // ucProdutoPeriodoVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbTop);
            this.Name = "ucProdutoPeriodoVenda";
            this.Size = new System.Drawing.Size(322, 128);
            this.gbTop.ResumeLayout(false);
            this.gbTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private QuabeLor.Forms.Common.MioTextBox tbValidade;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Containers.MioGroupBox gbTop;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioDateTimePicker dtpFim;
        private QuabeLor.Forms.Common.MioDateTimePicker dtpInicio;
    }
}
