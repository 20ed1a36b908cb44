namespace QuabeLor.SIGE3.Gestor.Cartoes.Biomet_F2
{
	partial class frmRegistoBioF2
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistoBioF2));
			this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
			this.nmAlarme = new QuabeLor.Forms.Common.MioNumericUpDown();
			this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
			this.nmDedos = new QuabeLor.Forms.Common.MioNumericUpDown();
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.botOk = new QuabeLor.Forms.Common.MioBotao();
			this.botCancel = new QuabeLor.Forms.Common.MioBotao();
			((System.ComponentModel.ISupportInitialize)(this.nmAlarme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nmDedos)).BeginInit();
			this.mioGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioLabel2
			// 
			this.mioLabel2.AutoEllipsis = true;
			this.mioLabel2.AutoSize = true;
			this.mioLabel2.DoNotTranslate = false;
			this.mioLabel2.IsTranslated = false;
			this.mioLabel2.Location = new System.Drawing.Point(3, 45);
			this.mioLabel2.Name = "mioLabel2";
			this.mioLabel2.Size = new System.Drawing.Size(85, 13);
			this.mioLabel2.TabIndex = 12;
			this.mioLabel2.Text = "Dedo de alarme:";
			// 
			// nmAlarme
			// 
			this.nmAlarme.Location = new System.Drawing.Point(194, 43);
			this.nmAlarme.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
			this.nmAlarme.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nmAlarme.Name = "nmAlarme";
			this.nmAlarme.Size = new System.Drawing.Size(41, 20);
			this.nmAlarme.TabIndex = 11;
			this.nmAlarme.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nmAlarme.ValueChanged += new System.EventHandler(this.nmAlarme_ValueChanged);
			// 
			// mioLabel1
			// 
			this.mioLabel1.AutoEllipsis = true;
			this.mioLabel1.AutoSize = true;
			this.mioLabel1.DoNotTranslate = false;
			this.mioLabel1.IsTranslated = false;
			this.mioLabel1.Location = new System.Drawing.Point(3, 9);
			this.mioLabel1.Name = "mioLabel1";
			this.mioLabel1.Size = new System.Drawing.Size(140, 13);
			this.mioLabel1.TabIndex = 10;
			this.mioLabel1.Text = "Número de dedos a registar:";
			// 
			// nmDedos
			// 
			this.nmDedos.Location = new System.Drawing.Point(194, 7);
			this.nmDedos.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
			this.nmDedos.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nmDedos.Name = "nmDedos";
			this.nmDedos.Size = new System.Drawing.Size(41, 20);
			this.nmDedos.TabIndex = 9;
			this.nmDedos.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.botOk);
			this.mioGroupBox1.Controls.Add(this.botCancel);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(3, 78);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(243, 46);
			this.mioGroupBox1.TabIndex = 8;
			this.mioGroupBox1.TabStop = false;
			// 
			// botOk
			// 
			this.botOk.CommandKey = "";
			this.botOk.DefaultButton = true;
			this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.botOk.Enabled2 = true;
			this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
			this.botOk.IconKey = null;
			this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
			this.botOk.IsTranslated = false;
			this.botOk.Location = new System.Drawing.Point(76, 12);
			this.botOk.Name = "botOk";
			this.botOk.ShortcutText = "";
			this.botOk.ShowShortcut = false;
			this.botOk.Size = new System.Drawing.Size(75, 28);
			this.botOk.TabIndex = 0;
			this.botOk.Text = "Ok";
			this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
			this.botOk.UseVisualStyleBackColor = true;
			this.botOk.Click += new System.EventHandler(this.botOk_Click);
			// 
			// botCancel
			// 
			this.botCancel.CommandKey = "";
			this.botCancel.DefaultButton = false;
			this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.botCancel.Enabled2 = true;
			this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
			this.botCancel.IconKey = null;
			this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(157, 12);
			this.botCancel.Name = "botCancel";
			this.botCancel.ShortcutText = "";
			this.botCancel.ShowShortcut = false;
			this.botCancel.Size = new System.Drawing.Size(75, 28);
			this.botCancel.TabIndex = 1;
			this.botCancel.Text = "Cancelar";
			this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
			this.botCancel.UseVisualStyleBackColor = true;
			// 
			// frmRegistoBioF2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(249, 129);
			this.Controls.Add(this.mioLabel2);
			this.Controls.Add(this.nmAlarme);
			this.Controls.Add(this.mioLabel1);
			this.Controls.Add(this.nmDedos);
			this.Controls.Add(this.mioGroupBox1);
			this.Name = "frmRegistoBioF2";
			this.Text = "Registo Biométrico";
			((System.ComponentModel.ISupportInitialize)(this.nmAlarme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nmDedos)).EndInit();
			this.mioGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private QuabeLor.Forms.Common.MioLabel mioLabel2;
		private QuabeLor.Forms.Common.MioNumericUpDown nmAlarme;
		private QuabeLor.Forms.Common.MioLabel mioLabel1;
		private QuabeLor.Forms.Common.MioNumericUpDown nmDedos;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		private QuabeLor.Forms.Common.MioBotao botOk;
		private QuabeLor.Forms.Common.MioBotao botCancel;
	}
}
