#pragma warning disable 1591

namespace QuabeLor.SIGE3.Gestor.BugReport
{
	partial class frmBugReport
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
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	
		#region Windows Form Designer generated code
	
		/// <summary>
		/// Required method for Designer support - do not modify
	 /// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBugReport));
			this.lblAplicacao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.lblTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.lblDescricao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cmbAplicacao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
			this.btnOK = new QuabeLor.Forms.Common.MioBotao();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblAplicacao
			// 
			this.lblAplicacao.AutoSize = true;
			this.lblAplicacao.Location = new System.Drawing.Point(17, 14);
			this.lblAplicacao.Name = "lblAplicacao";
			this.lblAplicacao.Size = new System.Drawing.Size(66, 13);
			this.lblAplicacao.TabIndex = 0;
			this.lblAplicacao.Text = "Aplicacação";
			// 
			// lblTipo
			// 
			this.lblTipo.AutoSize = true;
			this.lblTipo.Location = new System.Drawing.Point(17, 48);
			this.lblTipo.Name = "lblTipo";
			this.lblTipo.Size = new System.Drawing.Size(28, 13);
			this.lblTipo.TabIndex = 1;
			this.lblTipo.Text = "Tipo";
			// 
			// lblDescricao
			// 
			this.lblDescricao.AutoSize = true;
			this.lblDescricao.Location = new System.Drawing.Point(17, 71);
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Size = new System.Drawing.Size(55, 13);
			this.lblDescricao.TabIndex = 2;
			this.lblDescricao.Text = "Descrição";
			// 
			// cmbAplicacao
			// 
			this.cmbAplicacao.AutoSort = true;
			this.cmbAplicacao.CanHaveNull = false;
			this.cmbAplicacao.ConstrutorVazio = false;
			this.cmbAplicacao.DisableSearch = false;
			this.cmbAplicacao.FormattingEnabled = true;
			this.cmbAplicacao.InListRefresh = false;
			this.cmbAplicacao.Location = new System.Drawing.Point(107, 11);
			this.cmbAplicacao.Name = "cmbAplicacao";
			this.cmbAplicacao.NullName = "Nenhum";
			this.cmbAplicacao.Size = new System.Drawing.Size(155, 21);
			this.cmbAplicacao.TabIndex = 3;
			// 
			// cmbTipo
			// 
			this.cmbTipo.AutoSort = true;
			this.cmbTipo.CanHaveNull = false;
			this.cmbTipo.ConstrutorVazio = false;
			this.cmbTipo.DisableSearch = false;
			this.cmbTipo.FormattingEnabled = true;
			this.cmbTipo.InListRefresh = false;
			this.cmbTipo.Location = new System.Drawing.Point(107, 40);
			this.cmbTipo.Name = "cmbTipo";
			this.cmbTipo.NullName = "Nenhum";
			this.cmbTipo.Size = new System.Drawing.Size(155, 21);
			this.cmbTipo.TabIndex = 4;
			// 
			// txtDescricao
			// 
			this.txtDescricao.Location = new System.Drawing.Point(107, 71);
			this.txtDescricao.Multiline = true;
			this.txtDescricao.Name = "txtDescricao";
			this.txtDescricao.OnlyNumbers = false;
			this.txtDescricao.Size = new System.Drawing.Size(341, 282);
			this.txtDescricao.TabIndex = 5;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnCancel);
			this.groupBox1.Controls.Add(this.btnOK);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Location = new System.Drawing.Point(5, 359);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(467, 46);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			// 
			// btnCancel
			// 
			this.btnCancel.CheckPermission = false;
			this.btnCancel.CommandID = ((long)(0));
			this.btnCancel.CommandKey = "";
			this.btnCancel.DefaultButton = false;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Enabled2 = true;
			this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
			this.btnCancel.Hash = "Cancel";
			this.btnCancel.Icone = null;
			this.btnCancel.IconKey = null;
			this.btnCancel.Image = null;
			this.btnCancel.IsTranslated = false;
			this.btnCancel.Location = new System.Drawing.Point(348, 11);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.ShortcutText = "";
			this.btnCancel.ShowShortcut = false;
			this.btnCancel.Size = new System.Drawing.Size(113, 30);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.No;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.CheckPermission = true;
			this.btnOK.CommandID = ((long)(0));
			this.btnOK.CommandKey = "";
			this.btnOK.DefaultButton = true;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled2 = true;
			this.btnOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
			this.btnOK.Hash = "Ok";
			this.btnOK.Icone = null;
			this.btnOK.IconKey = null;
			this.btnOK.Image = null;
			this.btnOK.IsTranslated = false;
			this.btnOK.Location = new System.Drawing.Point(229, 11);
			this.btnOK.Name = "btnOK";
			this.btnOK.ShortcutText = "";
			this.btnOK.ShowShortcut = false;
			this.btnOK.Size = new System.Drawing.Size(113, 30);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "Ok";
			this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmBugReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(477, 407);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.txtDescricao);
			this.Controls.Add(this.cmbTipo);
			this.Controls.Add(this.cmbAplicacao);
			this.Controls.Add(this.lblDescricao);
			this.Controls.Add(this.lblTipo);
			this.Controls.Add(this.lblAplicacao);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmBugReport";
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 2);
			this.Text = "Comunicar erro";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
	
		}
	
		#endregion
	
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblAplicacao;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTipo;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblDescricao;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAplicacao;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDescricao;
		private System.Windows.Forms.GroupBox groupBox1;
		private QuabeLor.Forms.Common.MioBotao btnCancel;
		private QuabeLor.Forms.Common.MioBotao btnOK;
	}
}
#pragma warning restore 1591
