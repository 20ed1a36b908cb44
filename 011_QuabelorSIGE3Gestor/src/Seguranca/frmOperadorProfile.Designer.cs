namespace Quabelor.SIGE3.Gestor.Seguranca
{
	partial class frmOperadorProfile
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.lb = new QuabeLor.Forms.Common.MioListBoxChoose();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lNome = new QuabeLor.Forms.Common.MioLabel();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botGrupos = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb
            // 
            this.lb.Location = new System.Drawing.Point(5, 64);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(516, 241);
            this.lb.TabIndex = 1;
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.botOk.Icone = null;
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(351, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 1;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            this.botOk.Click += new System.EventHandler(this.botOk_Click);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lNome);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(5, 3);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(514, 55);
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
            this.lNome.Size = new System.Drawing.Size(501, 23);
            this.lNome.TabIndex = 0;
            this.lNome.Text = "mioLabel1";
            this.lNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.botCancel.Icone = null;
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(432, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 2;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botGrupos
            // 
            this.botGrupos.CheckPermission = true;
            this.botGrupos.CommandKey = "";
            this.botGrupos.DefaultButton = false;
            this.botGrupos.Enabled2 = true;
            this.botGrupos.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.botGrupos.Icone = null;
            this.botGrupos.IconKey = null;
            this.botGrupos.Image = null;
            this.botGrupos.IsTranslated = false;
            this.botGrupos.Location = new System.Drawing.Point(265, 12);
            this.botGrupos.Name = "botGrupos";
            this.botGrupos.ShortcutText = "";
            this.botGrupos.ShowShortcut = false;
            this.botGrupos.Size = new System.Drawing.Size(80, 28);
            this.botGrupos.TabIndex = 0;
            this.botGrupos.Text = "Perfis";
            this.botGrupos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botGrupos.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.botGrupos.UseVisualStyleBackColor = true;
            this.botGrupos.Click += new System.EventHandler(this.botGrupos_Click);
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botGrupos);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(5, 311);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(514, 46);
            this.mioGroupBox2.TabIndex = 2;
            this.mioGroupBox2.TabStop = false;
            // 
            // frmOperadorProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.lb);
            this.Name = "frmUtilizadorPerfis";
            this.Text = "Utilizador - Perfis de Segurança";
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
