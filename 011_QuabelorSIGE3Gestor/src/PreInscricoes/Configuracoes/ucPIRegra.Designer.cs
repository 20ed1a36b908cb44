using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
    partial class ucPIRegra
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
               
        #region Partner Init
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
            this.tbNome = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.chkActiva = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbOrdem = new QuabeLor.Forms.Common.MioTextBox();
            this.SuspendLayout();
            // 
            // tbNome
            // 
            this.tbNome.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.String;
            this.tbNome.HasSearchDelay = false;
            this.tbNome.HourFormat = "HH:MM";
            this.tbNome.Location = new System.Drawing.Point(58, 12);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(302, 20);
            this.tbNome.TabIndex = 1;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(15, 15);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Nome:";
            // 
            // chkActiva
            // 
            this.chkActiva.AutoSize = true;
            this.chkActiva.Location = new System.Drawing.Point(58, 79);
            this.chkActiva.Name = "chkActiva";
            this.chkActiva.Size = new System.Drawing.Size(56, 17);
            this.chkActiva.TabIndex = 2;
            this.chkActiva.Text = "Activa";
            this.chkActiva.UseVisualStyleBackColor = true;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(12, 47);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(41, 13);
            this.mioLabel2.TabIndex = 4;
            this.mioLabel2.Text = "Ordem:";
            // 
            // tbOrdem
            // 
            this.tbOrdem.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Numeric;
            this.tbOrdem.HasSearchDelay = false;
            this.tbOrdem.HourFormat = "HH:MM";
            this.tbOrdem.Location = new System.Drawing.Point(59, 44);
            this.tbOrdem.MaxLength = 9;
            this.tbOrdem.Name = "tbOrdem";
            this.tbOrdem.Size = new System.Drawing.Size(78, 20);
            this.tbOrdem.TabIndex = 5;
            this.tbOrdem.Text = "0";
            this.tbOrdem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ucPIRegra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbOrdem);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.chkActiva);
            this.Controls.Add(this.tbNome);
            this.Controls.Add(this.mioLabel1);
            this.Name = "ucPIRegra";
            this.Size = new System.Drawing.Size(379, 107);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MioTextBox tbNome;
        private MioLabel mioLabel1;
        private MioCheckBox chkActiva;
        private MioLabel mioLabel2;
        private MioTextBox tbOrdem;


        #endregion
    }
}
