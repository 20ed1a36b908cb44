namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
	partial class frmPIRegra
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPIRegra));
			this.ucPIRegra1 = new QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes.ucPIRegra();
			this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
			this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
			this.mioGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ucPIRegra1
			// 
			this.ucPIRegra1.Location = new System.Drawing.Point(5, 7);
			this.ucPIRegra1.Name = "ucPIRegra1";
			this.ucPIRegra1.PIRegra = null;
			this.ucPIRegra1.Size = new System.Drawing.Size(366, 104);
			this.ucPIRegra1.TabIndex = 0;
			this.ucPIRegra1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.Insert;
			// 
			// mioGroupBox2
			// 
			this.mioGroupBox2.Controls.Add(this.mioBotao2);
			this.mioGroupBox2.Controls.Add(this.mioBotao1);
			this.mioGroupBox2.DoNotTranslate = false;
			this.mioGroupBox2.Location = new System.Drawing.Point(5, 117);
			this.mioGroupBox2.Name = "mioGroupBox2";
			this.mioGroupBox2.Size = new System.Drawing.Size(366, 46);
			this.mioGroupBox2.TabIndex = 1;
			this.mioGroupBox2.TabStop = false;
			// 
			// mioBotao2
			// 
			this.mioBotao2.CommandKey = "";
			this.mioBotao2.DefaultButton = true;
			this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.mioBotao2.Enabled2 = true;
			this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Imagem;
			this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
			this.mioBotao2.IconKey = null;
			this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
			this.mioBotao2.IsTranslated = false;
			this.mioBotao2.Location = new System.Drawing.Point(204, 12);
			this.mioBotao2.Name = "mioBotao2";
			this.mioBotao2.ShortcutText = "";
			this.mioBotao2.ShowShortcut = false;
			this.mioBotao2.Size = new System.Drawing.Size(75, 28);
			this.mioBotao2.TabIndex = 0;
			this.mioBotao2.Text = "Ok";
			this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Default;
			this.mioBotao2.UseVisualStyleBackColor = true;
			this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
			// 
			// mioBotao1
			// 
			this.mioBotao1.CommandKey = "";
			this.mioBotao1.DefaultButton = false;
			this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mioBotao1.Enabled2 = true;
			this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Imagem;
			this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
			this.mioBotao1.IconKey = null;
			this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
			this.mioBotao1.IsTranslated = false;
			this.mioBotao1.Location = new System.Drawing.Point(285, 12);
			this.mioBotao1.Name = "mioBotao1";
			this.mioBotao1.ShortcutText = "";
			this.mioBotao1.ShowShortcut = false;
			this.mioBotao1.Size = new System.Drawing.Size(75, 28);
			this.mioBotao1.TabIndex = 1;
			this.mioBotao1.Text = "Cancelar";
			this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
			this.mioBotao1.UseVisualStyleBackColor = true;
			// 
			// frmPIRegra
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(374, 169);
			this.Controls.Add(this.mioGroupBox2);
			this.Controls.Add(this.ucPIRegra1);
			this.Name = "frmPIRegra";
			this.Text = "Pré-Inscrições - Regra";
			this.mioGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

        private ucPIRegra ucPIRegra1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
	}
}
