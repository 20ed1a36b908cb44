namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
	partial class frmPIVagass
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
			this.ucPIVagass1 = new QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes.ucPIVagass();
			this.SuspendLayout();
			// 
			// ucPIVagass1
			// 
			this.ucPIVagass1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ucPIVagass1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucPIVagass1.Location = new System.Drawing.Point(0, 0);
			this.ucPIVagass1.Name = "ucPIVagass1";
			this.ucPIVagass1.Size = new System.Drawing.Size(554, 385);
			this.ucPIVagass1.TabIndex = 0;
			// 
			// frmPIVagass
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(554, 385);
			this.Controls.Add(this.ucPIVagass1);
			this.Name = "frmPIVagass";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pré-Inscrições - Vagas";
			this.ResumeLayout(false);

		}

		#endregion

		private ucPIVagass ucPIVagass1;
	}
}
