namespace QuabeLor.SIGE3.Gestor {
	partial class frmUtilizadorTurmas {
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpar os recursos que estão a ser usados.
		/// </summary>
		/// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Windows Form Designer
		/// <summary>
		/// Método necessário para suporte do Designer - não altere 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUtilizadorTurmas));
            this.resourceManagerSetter1 = new QuabeLor.Forms.Res.ResourceManagerSetter();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lNome = new QuabeLor.Forms.Common.MioLabel();
            this.lb = new QuabeLor.Forms.Common.MioListBoxChoose();
            this.botTurmas = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            resources = new QuabeLor.MioComponentResourceManager(typeof(frmUtilizadorTurmas));
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lNome);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(516, 56);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Utilizador";
            // 
            // lNome
            // 
            this.lNome.AutoEllipsis = true;
            this.lNome.DoNotTranslate = false;
            this.lNome.IsTranslated = false;
            this.lNome.Location = new System.Drawing.Point(7, 20);
            this.lNome.Name = "lNome";
            this.lNome.Size = new System.Drawing.Size(503, 23);
            this.lNome.TabIndex = 0;
            this.lNome.Text = "mioLabel1";
            this.lNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb
            // 
            this.lb.Location = new System.Drawing.Point(12, 74);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(516, 220);
            this.lb.Sorted = true;
            this.lb.TabIndex = 1;
            // 
            // botTurmas
            // 
            this.botTurmas.CheckPermission = true;
            this.botTurmas.CommandID = 0L;
            this.botTurmas.CommandKey = "";
            this.botTurmas.DefaultButton = false;
            this.botTurmas.Enabled2 = true;
            this.botTurmas.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Imagem;
            this.botTurmas.Hash = null;
            this.botTurmas.Icone = ((System.Drawing.Icon)(resources.GetObject("botTurmas.Icone")));
            this.botTurmas.IconKey = null;
            this.botTurmas.Image = null;
            this.botTurmas.IsTranslated = false;
            this.botTurmas.Location = new System.Drawing.Point(239, 12);
            this.botTurmas.Name = "botTurmas";
            this.botTurmas.ShortcutText = "";
            this.botTurmas.ShowShortcut = false;
            this.botTurmas.Size = new System.Drawing.Size(107, 28);
            this.botTurmas.TabIndex = 2;
            this.botTurmas.Text = "Turmas";
            this.botTurmas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botTurmas.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Generico;
            this.botTurmas.UseVisualStyleBackColor = true;
            this.botTurmas.Click += new System.EventHandler(this.botTurmas_Click);
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = 0L;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Imagem;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(433, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 3;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandID = 0L;
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Imagem;
            this.botOk.Hash = "Ok";
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(352, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 4;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botTurmas);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(14, 300);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(514, 46);
            this.mioGroupBox2.TabIndex = 16;
            this.mioGroupBox2.TabStop = false;
            // 
            // frmUtilizadorTurmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 359);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.lb);
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "frmUtilizadorTurmas";
            this.Text = "Utilizador - Turmas";
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		protected QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		protected QuabeLor.Forms.Common.MioLabel lNome;
		protected QuabeLor.Forms.Common.MioListBoxChoose lb;
		protected QuabeLor.Forms.Common.MioBotao botTurmas;
		protected QuabeLor.Forms.Common.MioBotao botCancel;
		protected QuabeLor.Forms.Common.MioBotao botOk;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
		private QuabeLor.Forms.Res.ResourceManagerSetter resourceManagerSetter1;
	}
}
