namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
	partial class frmPIRegras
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
			this.ucPIRegras1 = new QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes.ucPIRegras();
			this.SuspendLayout();
			// 
			// ucPIRegras1
			// 
			this.ucPIRegras1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ucPIRegras1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucPIRegras1.Location = new System.Drawing.Point(0, 0);
			this.ucPIRegras1.Name = "ucPIRegras1";
			this.ucPIRegras1.Size = new System.Drawing.Size(554, 385);
			this.ucPIRegras1.TabIndex = 0;
			// 
			// frmPIRegras
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(554, 385);
			this.Controls.Add(this.ucPIRegras1);
			this.Name = "frmPIRegras";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pré-Inscrições - Regras";
			this.ResumeLayout(false);

		}

		#endregion

		private ucPIRegras ucPIRegras1;
	}
}
