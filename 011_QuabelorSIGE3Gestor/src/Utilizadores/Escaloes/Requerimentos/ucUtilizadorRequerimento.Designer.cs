using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Escaloes.Requerimentos
{
    partial class ucUtilizadorRequerimento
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.dpData = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dpValidade = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lbUtilizador = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(19, 105);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(30, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Data";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(19, 135);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(48, 13);
            this.mioLabel2.TabIndex = 1;
            this.mioLabel2.Text = "Validade";
            // 
            // dpData
            // 
            this.dpData.CustomFormat = "dd-MM-yyyy";
            this.dpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpData.Location = new System.Drawing.Point(96, 101);
            this.dpData.Name = "dpData";
            this.dpData.Size = new System.Drawing.Size(91, 20);
            this.dpData.TabIndex = 3;
            // 
            // dpValidade
            // 
            this.dpValidade.CustomFormat = "dd-MM-yyyy";
            this.dpValidade.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpValidade.Location = new System.Drawing.Point(96, 131);
            this.dpValidade.Name = "dpValidade";
            this.dpValidade.Size = new System.Drawing.Size(91, 20);
            this.dpValidade.TabIndex = 4;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lbUtilizador);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(13, 10);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(289, 67);
            this.mioGroupBox1.TabIndex = 5;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Utilizador";
            // 
            // lbUtilizador
            // 
            this.lbUtilizador.AutoEllipsis = true;
            this.lbUtilizador.AutoSize = true;
            this.lbUtilizador.DoNotTranslate = false;
            this.lbUtilizador.IsTranslated = false;
            this.lbUtilizador.Location = new System.Drawing.Point(6, 28);
            this.lbUtilizador.Name = "lbUtilizador";
            this.lbUtilizador.Size = new System.Drawing.Size(0, 13);
            this.lbUtilizador.TabIndex = 0;
            // 
            // ucUtilizadorRequerimento
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.dpValidade);
            this.Controls.Add(this.dpData);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.mioLabel1);
            this.Name = "ucUtilizadorRequerimento";
            this.Size = new System.Drawing.Size(314, 166);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        Forms.Common.MioLabel mioLabel1;
        Forms.Common.MioLabel mioLabel2;
        Forms.Common.MioDateTimePicker dpData;
        Forms.Common.MioDateTimePicker dpValidade;
        Forms.Containers.MioGroupBox mioGroupBox1;
        Forms.Common.MioLabel lbUtilizador;
    }
}
