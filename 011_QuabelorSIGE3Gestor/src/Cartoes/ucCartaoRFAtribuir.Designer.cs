namespace QuabeLor.SIGE3.Gestor.Cartoes
{
	partial class ucCartaoRFAtribuir
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCartaoRFAtribuir));
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.miobtSeguinte = new QuabeLor.Forms.Common.MioBotao();
			this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
			this.pb1 = new QuabeLor.Forms.Common.MioProgressBar();
			this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.lUtilizador = new QuabeLor.Forms.Common.MioLabel();
			this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
			this.lCardNumber = new QuabeLor.Forms.Common.MioLabel();
			this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
			this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
			this.mioGroupBox1.SuspendLayout();
			this.mioGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.miobtSeguinte);
			this.mioGroupBox1.Controls.Add(this.btnCancel);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(4, 156);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(344, 49);
			this.mioGroupBox1.TabIndex = 3;
			this.mioGroupBox1.TabStop = false;
			// 
			// miobtSeguinte
			// 
			this.miobtSeguinte.CommandKey = "";
			this.miobtSeguinte.DefaultButton = false;
			this.miobtSeguinte.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.miobtSeguinte.Enabled2 = true;
			this.miobtSeguinte.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.miobtSeguinte.Icone = ((System.Drawing.Icon)(resources.GetObject("miobtSeguinte.Icone")));
			this.miobtSeguinte.IconKey = null;
			this.miobtSeguinte.Image = null;
			this.miobtSeguinte.IsTranslated = false;
			this.miobtSeguinte.Location = new System.Drawing.Point(62, 15);
			this.miobtSeguinte.Name = "miobtSeguinte";
			this.miobtSeguinte.ShortcutText = "";
			this.miobtSeguinte.ShowShortcut = false;
			this.miobtSeguinte.Size = new System.Drawing.Size(127, 28);
			this.miobtSeguinte.TabIndex = 1;
			this.miobtSeguinte.Text = "Seguinte";
			this.miobtSeguinte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.miobtSeguinte.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
			this.miobtSeguinte.UseVisualStyleBackColor = true;
			this.miobtSeguinte.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.CommandKey = "";
			this.btnCancel.DefaultButton = false;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Enabled2 = true;
			this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.btnCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("btnCancel.Icone")));
			this.btnCancel.IconKey = null;
			this.btnCancel.Image = null;
			this.btnCancel.IsTranslated = false;
			this.btnCancel.Location = new System.Drawing.Point(211, 15);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.ShortcutText = "";
			this.btnCancel.ShowShortcut = false;
			this.btnCancel.Size = new System.Drawing.Size(127, 28);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Cancelar Processo";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// pb1
			// 
			this.pb1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.pb1.Location = new System.Drawing.Point(4, 132);
			this.pb1.Name = "pb1";
			this.pb1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.pb1.Size = new System.Drawing.Size(344, 22);
			this.pb1.TabIndex = 2;
			// 
			// mioGroupBox2
			// 
			this.mioGroupBox2.Controls.Add(this.lUtilizador);
			this.mioGroupBox2.Controls.Add(this.mioLabel3);
			this.mioGroupBox2.Controls.Add(this.lCardNumber);
			this.mioGroupBox2.Controls.Add(this.mioLabel2);
			this.mioGroupBox2.DoNotTranslate = false;
			this.mioGroupBox2.Location = new System.Drawing.Point(4, 57);
			this.mioGroupBox2.Name = "mioGroupBox2";
			this.mioGroupBox2.Size = new System.Drawing.Size(344, 67);
			this.mioGroupBox2.TabIndex = 1;
			this.mioGroupBox2.TabStop = false;
			// 
			// lUtilizador
			// 
			this.lUtilizador.AutoEllipsis = true;
			this.lUtilizador.DoNotTranslate = false;
			this.lUtilizador.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lUtilizador.ForeColor = System.Drawing.Color.DimGray;
			this.lUtilizador.IsTranslated = false;
			this.lUtilizador.Location = new System.Drawing.Point(84, 40);
			this.lUtilizador.Name = "lUtilizador";
			this.lUtilizador.Size = new System.Drawing.Size(258, 16);
			this.lUtilizador.TabIndex = 3;
			this.lUtilizador.Text = "Utilizador";
			// 
			// mioLabel3
			// 
			this.mioLabel3.AutoEllipsis = true;
			this.mioLabel3.AutoSize = true;
			this.mioLabel3.DoNotTranslate = false;
			this.mioLabel3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mioLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.mioLabel3.IsTranslated = false;
			this.mioLabel3.Location = new System.Drawing.Point(6, 40);
			this.mioLabel3.Name = "mioLabel3";
			this.mioLabel3.Size = new System.Drawing.Size(63, 15);
			this.mioLabel3.TabIndex = 2;
			this.mioLabel3.Text = "Utilizador:";
			// 
			// lCardNumber
			// 
			this.lCardNumber.AutoEllipsis = true;
			this.lCardNumber.DoNotTranslate = false;
			this.lCardNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lCardNumber.ForeColor = System.Drawing.Color.DimGray;
			this.lCardNumber.IsTranslated = false;
			this.lCardNumber.Location = new System.Drawing.Point(84, 14);
			this.lCardNumber.Name = "lCardNumber";
			this.lCardNumber.Size = new System.Drawing.Size(258, 16);
			this.lCardNumber.TabIndex = 1;
			this.lCardNumber.Text = "_";
			// 
			// mioLabel2
			// 
			this.mioLabel2.AutoEllipsis = true;
			this.mioLabel2.AutoSize = true;
			this.mioLabel2.DoNotTranslate = false;
			this.mioLabel2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mioLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.mioLabel2.IsTranslated = false;
			this.mioLabel2.Location = new System.Drawing.Point(6, 14);
			this.mioLabel2.Name = "mioLabel2";
			this.mioLabel2.Size = new System.Drawing.Size(48, 15);
			this.mioLabel2.TabIndex = 0;
			this.mioLabel2.Text = "Cartão:";
			// 
			// mioLabel4
			// 
			this.mioLabel4.AutoEllipsis = true;
			this.mioLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.mioLabel4.DoNotTranslate = false;
			this.mioLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mioLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
			this.mioLabel4.IsTranslated = false;
			this.mioLabel4.Location = new System.Drawing.Point(0, 0);
			this.mioLabel4.Name = "mioLabel4";
			this.mioLabel4.Size = new System.Drawing.Size(351, 56);
			this.mioLabel4.TabIndex = 0;
			this.mioLabel4.Text = "Passar Cartão RF no Leitor";
			this.mioLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ucCartaoRFAtribuir
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.mioLabel4);
			this.Controls.Add(this.mioGroupBox2);
			this.Controls.Add(this.pb1);
			this.Controls.Add(this.mioGroupBox1);
			this.Name = "ucCartaoRFAtribuir";
			this.Size = new System.Drawing.Size(351, 209);
			this.mioGroupBox1.ResumeLayout(false);
			this.mioGroupBox2.ResumeLayout(false);
			this.mioGroupBox2.PerformLayout();
			this.ResumeLayout(false);
		}

		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		private QuabeLor.Forms.Common.MioBotao btnCancel;
		private QuabeLor.Forms.Common.MioProgressBar pb1;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
		private QuabeLor.Forms.Common.MioLabel lUtilizador;
		private QuabeLor.Forms.Common.MioLabel mioLabel3;
		private QuabeLor.Forms.Common.MioLabel lCardNumber;
		private QuabeLor.Forms.Common.MioLabel mioLabel2;
		private QuabeLor.Forms.Common.MioLabel mioLabel4;
		private QuabeLor.Forms.Common.MioBotao miobtSeguinte;
	}
}
