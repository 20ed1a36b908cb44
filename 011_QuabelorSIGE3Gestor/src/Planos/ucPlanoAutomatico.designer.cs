namespace QuabeLor.SIGE3.Gestor.Planos
{
    partial class ucPlanoAutomatico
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
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.tbCodigo = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.tbCodigo);
            this.mioGroupBox1.Controls.Add(this.mioLabel1);
            this.mioGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(271, 44);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Número Conta";
            // 
            // tbCodigo
            // 
            this.tbCodigo.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Texto;
            this.tbCodigo.HasSearchDelay = false;
            this.tbCodigo.HourFormat = "";
            this.tbCodigo.Location = new System.Drawing.Point(110, 15);
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.Size = new System.Drawing.Size(120, 20);
            this.tbCodigo.TabIndex = 1;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.Location = new System.Drawing.Point(6, 18);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(98, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Introduza nº Conta:";
            // 
            // ucPlanoAutomatico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "ucPlanoAutomatico";
            this.Size = new System.Drawing.Size(277, 51);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        public QuabeLor.Forms.Common.MioTextBox tbCodigo;
    }
}
