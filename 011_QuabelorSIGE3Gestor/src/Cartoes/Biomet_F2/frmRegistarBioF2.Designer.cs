namespace QuabeLor.SIGE3.Gestor.Cartoes.Biomet_F2
{
	partial class frmRegistarBioF2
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistarBioF2));
			this.lbInfo = new QuabeLor.Forms.Common.MioLabel();
			this.pbFoto = new QuabeLor.Forms.Common.MioPictureBox();
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.botCancel = new QuabeLor.Forms.Common.MioBotao();
			this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
			this.lbInfoQualidade = new QuabeLor.Forms.Common.MioLabel();
			((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
			this.mioGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbInfo
			// 
			this.lbInfo.AutoEllipsis = true;
			this.lbInfo.AutoSize = true;
			this.lbInfo.DoNotTranslate = false;
			this.lbInfo.IsTranslated = false;
			this.lbInfo.Location = new System.Drawing.Point(178, 31);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(161, 13);
			this.lbInfo.TabIndex = 56;
			this.lbInfo.Text = "Coloque o primeiro dedo no leitor";
			// 
			// pbFoto
			// 
			this.pbFoto.BackColor = System.Drawing.SystemColors.Control;
			this.pbFoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbFoto.Location = new System.Drawing.Point(12, 12);
			this.pbFoto.Name = "pbFoto";
			this.pbFoto.Size = new System.Drawing.Size(142, 123);
			this.pbFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbFoto.TabIndex = 55;
			this.pbFoto.TabStop = false;
			// 
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.botCancel);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(12, 141);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(396, 46);
			this.mioGroupBox1.TabIndex = 54;
			this.mioGroupBox1.TabStop = false;
			// 
			// botCancel
			// 
			this.botCancel.CheckPermission = false;
			this.botCancel.CommandID = ((long)(0));
			this.botCancel.CommandKey = "";
			this.botCancel.DefaultButton = false;
			this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.botCancel.Enabled2 = true;
			this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.botCancel.Hash = "Cancel";
			this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
			this.botCancel.IconKey = null;
			this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(315, 12);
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
			// mioLabel1
			// 
			this.mioLabel1.AutoEllipsis = true;
			this.mioLabel1.AutoSize = true;
			this.mioLabel1.DoNotTranslate = false;
			this.mioLabel1.IsTranslated = false;
			this.mioLabel1.Location = new System.Drawing.Point(178, 85);
			this.mioLabel1.Name = "mioLabel1";
			this.mioLabel1.Size = new System.Drawing.Size(58, 13);
			this.mioLabel1.TabIndex = 57;
			this.mioLabel1.Text = "Qualidade:";
			// 
			// lbInfoQualidade
			// 
			this.lbInfoQualidade.AutoEllipsis = true;
			this.lbInfoQualidade.AutoSize = true;
			this.lbInfoQualidade.DoNotTranslate = false;
			this.lbInfoQualidade.IsTranslated = false;
			this.lbInfoQualidade.Location = new System.Drawing.Point(242, 85);
			this.lbInfoQualidade.Name = "lbInfoQualidade";
			this.lbInfoQualidade.Size = new System.Drawing.Size(0, 13);
			this.lbInfoQualidade.TabIndex = 58;
			// 
			// frmRegistarBioF2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(412, 193);
			this.Controls.Add(this.lbInfoQualidade);
			this.Controls.Add(this.mioLabel1);
			this.Controls.Add(this.lbInfo);
			this.Controls.Add(this.pbFoto);
			this.Controls.Add(this.mioGroupBox1);
			this.Name = "frmRegistarBioF2";
			this.Text = "Registo Biométrico";
			((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
			this.mioGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private QuabeLor.Forms.Common.MioLabel lbInfo;
		private QuabeLor.Forms.Common.MioPictureBox pbFoto;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		private QuabeLor.Forms.Common.MioBotao botCancel;
		private QuabeLor.Forms.Common.MioLabel mioLabel1;
		private QuabeLor.Forms.Common.MioLabel lbInfoQualidade;
	}
}
