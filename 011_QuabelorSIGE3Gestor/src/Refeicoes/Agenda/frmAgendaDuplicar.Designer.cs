namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda
{
	partial class frmAgendaDuplicar
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.lAte = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.dAte = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.dDe = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.chkSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.cEntreDatas = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
			this.cDia = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
			this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.dDia = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.calteviaGroupBox1 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
			this.btnOk = new QuabeLor.Forms.Common.CalteviaBotao();
			this.btnCancel = new QuabeLor.Forms.Common.CalteviaBotao();
			this.cGroupBox2.SuspendLayout();
			this.cGroupBox1.SuspendLayout();
			this.calteviaGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cGroupBox2
			// 
			this.cGroupBox2.Controls.Add(this.lAte);
			this.cGroupBox2.Controls.Add(this.dAte);
			this.cGroupBox2.Controls.Add(this.dDe);
			this.cGroupBox2.Controls.Add(this.chkSeg);
			this.cGroupBox2.Controls.Add(this.chkTer);
			this.cGroupBox2.Controls.Add(this.chkDom);
			this.cGroupBox2.Controls.Add(this.chkQua);
			this.cGroupBox2.Controls.Add(this.chkSab);
			this.cGroupBox2.Controls.Add(this.chkQui);
			this.cGroupBox2.Controls.Add(this.chkSex);
			this.cGroupBox2.Enabled = false;
			this.cGroupBox2.Location = new System.Drawing.Point(12, 168);
			this.cGroupBox2.Name = "cGroupBox2";
			this.cGroupBox2.Size = new System.Drawing.Size(354, 90);
			this.cGroupBox2.TabIndex = 17;
			this.cGroupBox2.TabStop = false;
			// 
			// lAte
			// 
			this.lAte.AutoSize = true;
			this.lAte.Location = new System.Drawing.Point(155, 25);
			this.lAte.Name = "lAte";
			this.lAte.Size = new System.Drawing.Size(22, 13);
			this.lAte.TabIndex = 14;
			this.lAte.Text = "até";
			// 
			// dAte
			// 
			this.dAte.CustomFormat = "dd-MM-yyyy HH:mm:ss";
			this.dAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dAte.Location = new System.Drawing.Point(256, 19);
			this.dAte.Name = "dAte";
			this.dAte.NullToToday = true;
			this.dAte.Size = new System.Drawing.Size(91, 20);
			this.dAte.TabIndex = 2;
			// 
			// dDe
			// 
			this.dDe.CustomFormat = "dd-MM-yyyy HH:mm:ss";
			this.dDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dDe.Location = new System.Drawing.Point(9, 19);
			this.dDe.Name = "dDe";
			this.dDe.NullToToday = true;
			this.dDe.Size = new System.Drawing.Size(91, 20);
			this.dDe.TabIndex = 1;
			// 
			// chkSeg
			// 
			this.chkSeg.AutoSize = true;
			this.chkSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkSeg.Location = new System.Drawing.Point(9, 56);
			this.chkSeg.Name = "chkSeg";
			this.chkSeg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkSeg.Size = new System.Drawing.Size(45, 17);
			this.chkSeg.TabIndex = 7;
			this.chkSeg.Text = "Seg";
			this.chkSeg.UseVisualStyleBackColor = true;
			// 
			// chkTer
			// 
			this.chkTer.AutoSize = true;
			this.chkTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTer.Location = new System.Drawing.Point(60, 56);
			this.chkTer.Name = "chkTer";
			this.chkTer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkTer.Size = new System.Drawing.Size(42, 17);
			this.chkTer.TabIndex = 8;
			this.chkTer.Text = "Ter";
			this.chkTer.UseVisualStyleBackColor = true;
			// 
			// chkDom
			// 
			this.chkDom.AutoSize = true;
			this.chkDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkDom.Location = new System.Drawing.Point(300, 56);
			this.chkDom.Name = "chkDom";
			this.chkDom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkDom.Size = new System.Drawing.Size(48, 17);
			this.chkDom.TabIndex = 13;
			this.chkDom.Text = "Dom";
			this.chkDom.UseVisualStyleBackColor = true;
			// 
			// chkQua
			// 
			this.chkQua.AutoSize = true;
			this.chkQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkQua.Location = new System.Drawing.Point(108, 56);
			this.chkQua.Name = "chkQua";
			this.chkQua.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkQua.Size = new System.Drawing.Size(46, 17);
			this.chkQua.TabIndex = 9;
			this.chkQua.Text = "Qua";
			this.chkQua.UseVisualStyleBackColor = true;
			// 
			// chkSab
			// 
			this.chkSab.AutoSize = true;
			this.chkSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkSab.Location = new System.Drawing.Point(256, 56);
			this.chkSab.Name = "chkSab";
			this.chkSab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkSab.Size = new System.Drawing.Size(45, 17);
			this.chkSab.TabIndex = 12;
			this.chkSab.Text = "Sab";
			this.chkSab.UseVisualStyleBackColor = true;
			// 
			// chkQui
			// 
			this.chkQui.AutoSize = true;
			this.chkQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkQui.Location = new System.Drawing.Point(158, 56);
			this.chkQui.Name = "chkQui";
			this.chkQui.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkQui.Size = new System.Drawing.Size(42, 17);
			this.chkQui.TabIndex = 10;
			this.chkQui.Text = "Qui";
			this.chkQui.UseVisualStyleBackColor = true;
			// 
			// chkSex
			// 
			this.chkSex.AutoSize = true;
			this.chkSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkSex.Location = new System.Drawing.Point(206, 56);
			this.chkSex.Name = "chkSex";
			this.chkSex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkSex.Size = new System.Drawing.Size(44, 17);
			this.chkSex.TabIndex = 11;
			this.chkSex.Text = "Sex";
			this.chkSex.UseVisualStyleBackColor = true;
			// 
			// cEntreDatas
			// 
			this.cEntreDatas.AutoSize = true;
			this.cEntreDatas.Location = new System.Drawing.Point(32, 145);
			this.cEntreDatas.Name = "cEntreDatas";
			this.cEntreDatas.Size = new System.Drawing.Size(79, 17);
			this.cEntreDatas.TabIndex = 16;
			this.cEntreDatas.Text = "Entre datas";
			this.cEntreDatas.UseVisualStyleBackColor = true;
			this.cEntreDatas.CheckedChanged += new System.EventHandler(this.cEntreDatas_CheckedChanged);
			// 
			// cDia
			// 
			this.cDia.AutoSize = true;
			this.cDia.Checked = true;
			this.cDia.Location = new System.Drawing.Point(32, 34);
			this.cDia.Name = "cDia";
			this.cDia.Size = new System.Drawing.Size(41, 17);
			this.cDia.TabIndex = 15;
			this.cDia.TabStop = true;
			this.cDia.Text = "Dia";
			this.cDia.UseVisualStyleBackColor = true;
			this.cDia.CheckedChanged += new System.EventHandler(this.cDia_CheckedChanged);
			// 
			// cGroupBox1
			// 
			this.cGroupBox1.Controls.Add(this.dDia);
			this.cGroupBox1.Location = new System.Drawing.Point(12, 57);
			this.cGroupBox1.Name = "cGroupBox1";
			this.cGroupBox1.Size = new System.Drawing.Size(354, 53);
			this.cGroupBox1.TabIndex = 14;
			this.cGroupBox1.TabStop = false;
			// 
			// dDia
			// 
			this.dDia.CustomFormat = "dd-MM-yyyy HH:mm:ss";
			this.dDia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dDia.Location = new System.Drawing.Point(130, 19);
			this.dDia.Name = "dDia";
			this.dDia.NullToToday = true;
			this.dDia.Size = new System.Drawing.Size(91, 20);
			this.dDia.TabIndex = 0;
			// 
			// calteviaGroupBox1
			// 
			this.calteviaGroupBox1.Controls.Add(this.btnOk);
			this.calteviaGroupBox1.Controls.Add(this.btnCancel);
			this.calteviaGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.calteviaGroupBox1.DoNotTranslate = false;
			this.calteviaGroupBox1.Location = new System.Drawing.Point(0, 267);
			this.calteviaGroupBox1.Name = "calteviaGroupBox1";
			this.calteviaGroupBox1.Size = new System.Drawing.Size(381, 46);
			this.calteviaGroupBox1.TabIndex = 2;
			this.calteviaGroupBox1.TabStop = false;
			// 
			// btnOk
			// 
			this.btnOk.CheckPermission = true;
			this.btnOk.CommandID = ((long)(0));
			this.btnOk.CommandKey = "";
			this.btnOk.DefaultButton = true;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Enabled2 = true;
			this.btnOk.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.TextoImagem;
			this.btnOk.Hash = "Ok";
			this.btnOk.Icone = null;
			this.btnOk.IconKey = null;
			this.btnOk.Image = null;
			this.btnOk.IsTranslated = false;
			this.btnOk.Location = new System.Drawing.Point(210, 12);
			this.btnOk.Name = "btnOk";
			this.btnOk.ShortcutText = "";
			this.btnOk.ShowShortcut = false;
			this.btnOk.Size = new System.Drawing.Size(75, 28);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "Ok";
			this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnOk.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Liberar;
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.CheckPermission = false;
			this.btnCancel.CommandID = ((long)(0));
			this.btnCancel.CommandKey = "";
			this.btnCancel.DefaultButton = false;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Enabled2 = true;
			this.btnCancel.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.TextoImagem;
			this.btnCancel.Hash = "Cancel";
			this.btnCancel.Icone = null;
			this.btnCancel.IconKey = null;
			this.btnCancel.Image = null;
			this.btnCancel.IsTranslated = false;
			this.btnCancel.Location = new System.Drawing.Point(291, 12);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.ShortcutText = "";
			this.btnCancel.ShowShortcut = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 28);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancel.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Cancelar;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmAgendaDuplicar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(381, 313);
			this.Controls.Add(this.cGroupBox2);
			this.Controls.Add(this.cEntreDatas);
			this.Controls.Add(this.cDia);
			this.Controls.Add(this.cGroupBox1);
			this.Controls.Add(this.calteviaGroupBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAgendaDuplicar";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Duplicar agenda ";
			this.Load += new System.EventHandler(this.frmAgendaDuplicar_Load);
			this.cGroupBox2.ResumeLayout(false);
			this.cGroupBox2.PerformLayout();
			this.cGroupBox1.ResumeLayout(false);
			this.calteviaGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private QuabeLor.Forms.Containers.CalteviaGroupBox calteviaGroupBox1;
		private QuabeLor.Forms.Common.CalteviaBotao btnOk;
		private QuabeLor.Forms.Common.CalteviaBotao btnCancel;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkDom;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSab;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSex;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQui;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQua;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTer;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSeg;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
		private QuabeLor.Forms.NewForms.CommonControls.CRadioButton cDia;
		private QuabeLor.Forms.NewForms.CommonControls.CRadioButton cEntreDatas;
		private QuabeLor.Forms.NewForms.CommonControls.CDateTime dDia;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
		private QuabeLor.Forms.NewForms.CommonControls.CDateTime dAte;
		private QuabeLor.Forms.NewForms.CommonControls.CDateTime dDe;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lAte;
		
	}
}
