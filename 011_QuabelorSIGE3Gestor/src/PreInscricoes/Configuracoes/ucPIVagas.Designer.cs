using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.NotasFaltas;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
	partial class ucPIVagas
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.tbVagas = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.cbAnoLectivo = new QuabeLor.Forms.Common.MioComboBox();
            this.cbAnoEscolar = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.SuspendLayout();
            // 
            // tbVagas
            // 
            this.tbVagas.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.longText;
            this.tbVagas.DecimalPlaces = 2;
            this.tbVagas.HasSearchDelay = false;
            this.tbVagas.HourFormat = "HH:MM";
            this.tbVagas.Location = new System.Drawing.Point(92, 83);
            this.tbVagas.MaxLength = 9;
            this.tbVagas.Name = "tbVagas";
            this.tbVagas.Size = new System.Drawing.Size(116, 20);
            this.tbVagas.TabIndex = 1;
            this.tbVagas.Text = "0";
            this.tbVagas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(46, 86);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(40, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Vagas:";
            // 
            // cbAnoLectivo
            // 
            this.cbAnoLectivo.AutoSort = true;
            this.cbAnoLectivo.DoNotTranslate = false;
            this.cbAnoLectivo.DoNotTranslateEnums = false;
            this.cbAnoLectivo.FormattingEnabled = true;
            this.cbAnoLectivo.IsTranslated = false;
            this.cbAnoLectivo.Location = new System.Drawing.Point(92, 14);
            this.cbAnoLectivo.Name = "cbAnoLectivo";
            this.cbAnoLectivo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbAnoLectivo.ShowSearchToolTip = true;
            this.cbAnoLectivo.Size = new System.Drawing.Size(205, 21);
            this.cbAnoLectivo.Sorter = null;
            this.cbAnoLectivo.TabIndex = 8;
            // 
            // cbAnoEscolar
            // 
            this.cbAnoEscolar.AutoSort = true;
            this.cbAnoEscolar.DoNotTranslate = false;
            this.cbAnoEscolar.DoNotTranslateEnums = false;
            this.cbAnoEscolar.FormattingEnabled = true;
            this.cbAnoEscolar.IsTranslated = false;
            this.cbAnoEscolar.Location = new System.Drawing.Point(92, 49);
            this.cbAnoEscolar.Name = "cbAnoEscolar";
            this.cbAnoEscolar.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbAnoEscolar.ShowSearchToolTip = true;
            this.cbAnoEscolar.Size = new System.Drawing.Size(205, 21);
            this.cbAnoEscolar.Sorter = null;
            this.cbAnoEscolar.TabIndex = 9;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(19, 17);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(61, 13);
            this.mioLabel2.TabIndex = 10;
            this.mioLabel2.Text = "Ano Letivo:";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(19, 52);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(67, 13);
            this.mioLabel3.TabIndex = 11;
            this.mioLabel3.Text = "Ano Escolar:";
            // 
            // ucPIVagas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.cbAnoEscolar);
            this.Controls.Add(this.cbAnoLectivo);
            this.Controls.Add(this.tbVagas);
            this.Controls.Add(this.mioLabel1);
            this.Name = "ucPIVagas";
            this.Size = new System.Drawing.Size(314, 119);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        private MioTextBox tbVagas;
        private MioLabel mioLabel1;
        private MioComboBox cbAnoLectivo;
        private MioComboBox cbAnoEscolar;
        private MioLabel mioLabel2;
        private MioLabel mioLabel3;
	}
}
