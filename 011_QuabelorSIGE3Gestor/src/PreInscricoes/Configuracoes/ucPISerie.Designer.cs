namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
	partial class ucPISerie
	{
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpar os recursos que estão a ser usados.
		/// </summary>
		/// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Windows Form Designer

		/// <summary>
		/// Método necessário para o suporte do Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tbNome = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbSigla = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbNumero = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.SuspendLayout();
            // 
            // tbNome
            // 
            this.tbNome.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Default;
            this.tbNome.HasSearchDelay = false;
            this.tbNome.HourFormat = "HH:MM";
            this.tbNome.Location = new System.Drawing.Point(73, 16);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(224, 20);
            this.tbNome.TabIndex = 1;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(17, 19);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Nome:";
            // 
            // tbSigla
            // 
            this.tbSigla.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Default;
            this.tbSigla.HasSearchDelay = false;
            this.tbSigla.HourFormat = "HH:MM";
            this.tbSigla.Location = new System.Drawing.Point(73, 52);
            this.tbSigla.Name = "tbSigla";
            this.tbSigla.Size = new System.Drawing.Size(224, 20);
            this.tbSigla.TabIndex = 3;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(17, 55);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(33, 13);
            this.mioLabel2.TabIndex = 2;
            this.mioLabel2.Text = "Sigla:";
            // 
            // tbNumero
            // 
            this.tbNumero.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Int;
            this.tbNumero.HasSearchDelay = false;
            this.tbNumero.HourFormat = "HH:MM";
            this.tbNumero.Location = new System.Drawing.Point(73, 88);
            this.tbNumero.MaxLength = 9;
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.Size = new System.Drawing.Size(224, 20);
            this.tbNumero.TabIndex = 5;
            this.tbNumero.Text = "0";
            this.tbNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(17, 91);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(47, 13);
            this.mioLabel3.TabIndex = 4;
            this.mioLabel3.Text = "Número:";
            // 
            // ucPISerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbNumero);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbSigla);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.tbNome);
            this.Controls.Add(this.mioLabel1);
            this.Name = "ucPISerie";
            this.Size = new System.Drawing.Size(314, 122);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private QuabeLor.Forms.Common.MioTextBox tbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioTextBox tbSigla;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioTextBox tbNumero;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
	}
}
