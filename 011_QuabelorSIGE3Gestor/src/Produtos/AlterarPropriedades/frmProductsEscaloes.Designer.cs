namespace QuabeLor.SIGE3.Gestor.Produtos.AlterarPropriedades
{
	partial class frmProductsEscaloes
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductsEscaloes));
			this.lblCurrentEntity = new QuabeLor.Forms.Common.MioLabel();
			this.lblEntityName = new QuabeLor.Forms.Common.MioLabel();
			this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
			this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.botOK = new QuabeLor.Forms.Common.MioBotao();
			this.botCancel = new QuabeLor.Forms.Common.MioBotao();
			this.rdbAdd = new QuabeLor.Forms.Common.MioRadioButton();
			this.rdbRemove = new QuabeLor.Forms.Common.MioRadioButton();
			this.lbEscalao = new QuabeLor.Forms.Common.MioLabel();
			this.cbEscalao = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
			this.pMulta = new QuabeLor.Forms.Containers.MioPanel();
			this.tbMultaPreco = new QuabeLor.Forms.Common.MioTextBox();
			this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
			this.tbPreco = new QuabeLor.Forms.Common.MioTextBox();
			this.chkMultaActiva = new QuabeLor.Forms.Common.MioCheckBox();
			this.mioGroupBox4.SuspendLayout();
			this.pMulta.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblCurrentEntity
			// 
			this.lblCurrentEntity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblCurrentEntity.AutoEllipsis = true;
			this.lblCurrentEntity.AutoSize = true;
			this.lblCurrentEntity.DoNotTranslate = false;
			this.lblCurrentEntity.IsTranslated = false;
			this.lblCurrentEntity.Location = new System.Drawing.Point(72, 238);
			this.lblCurrentEntity.Name = "lblCurrentEntity";
			this.lblCurrentEntity.Size = new System.Drawing.Size(0, 13);
			this.lblCurrentEntity.TabIndex = 17;
			// 
			// lblEntityName
			// 
			this.lblEntityName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblEntityName.AutoEllipsis = true;
			this.lblEntityName.AutoSize = true;
			this.lblEntityName.DoNotTranslate = false;
			this.lblEntityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEntityName.IsTranslated = false;
			this.lblEntityName.Location = new System.Drawing.Point(12, 238);
			this.lblEntityName.Name = "lblEntityName";
			this.lblEntityName.Size = new System.Drawing.Size(55, 13);
			this.lblEntityName.TabIndex = 16;
			this.lblEntityName.Text = "Produto:";
			// 
			// Progress
			// 
			this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Progress.Location = new System.Drawing.Point(12, 219);
			this.Progress.Name = "Progress";
			this.Progress.Size = new System.Drawing.Size(298, 16);
			this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.Progress.TabIndex = 15;
			// 
			// mioGroupBox4
			// 
			this.mioGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.mioGroupBox4.Controls.Add(this.botOK);
			this.mioGroupBox4.Controls.Add(this.botCancel);
			this.mioGroupBox4.DoNotTranslate = false;
			this.mioGroupBox4.Location = new System.Drawing.Point(12, 264);
			this.mioGroupBox4.Name = "mioGroupBox4";
			this.mioGroupBox4.Size = new System.Drawing.Size(304, 46);
			this.mioGroupBox4.TabIndex = 14;
			this.mioGroupBox4.TabStop = false;
			// 
			// botOK
			// 
			this.botOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.botOK.CheckPermission = true;
			this.botOK.CommandID = ((long)(0));
			this.botOK.CommandKey = "";
			this.botOK.DefaultButton = true;
			this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.botOK.Enabled2 = true;
			this.botOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.botOK.Hash = "Ok";
			this.botOK.Icone = ((System.Drawing.Icon)(resources.GetObject("botOK.Icone")));
			this.botOK.IconKey = null;
			this.botOK.Image = null;
			this.botOK.IsTranslated = false;
			this.botOK.Location = new System.Drawing.Point(142, 12);
			this.botOK.Name = "botOK";
			this.botOK.ShortcutText = "";
			this.botOK.ShowShortcut = false;
			this.botOK.Size = new System.Drawing.Size(75, 28);
			this.botOK.TabIndex = 0;
			this.botOK.Text = "Ok";
			this.botOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
			this.botOK.UseVisualStyleBackColor = true;
			this.botOK.Click += new System.EventHandler(this.botOK_Click);
			// 
			// botCancel
			// 
			this.botCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
			this.botCancel.Image = null;
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(223, 12);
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
			// rdbAdd
			// 
			this.rdbAdd.AutoSize = true;
			this.rdbAdd.Checked = true;
			this.rdbAdd.Location = new System.Drawing.Point(63, 13);
			this.rdbAdd.Name = "rdbAdd";
			this.rdbAdd.Size = new System.Drawing.Size(69, 17);
			this.rdbAdd.TabIndex = 22;
			this.rdbAdd.TabStop = true;
			this.rdbAdd.Text = "Adicionar";
			this.rdbAdd.UseVisualStyleBackColor = true;
			this.rdbAdd.Value = 0;
			// 
			// rdbRemove
			// 
			this.rdbRemove.AutoSize = true;
			this.rdbRemove.Location = new System.Drawing.Point(198, 13);
			this.rdbRemove.Name = "rdbRemove";
			this.rdbRemove.Size = new System.Drawing.Size(68, 17);
			this.rdbRemove.TabIndex = 23;
			this.rdbRemove.Text = "Remover";
			this.rdbRemove.UseVisualStyleBackColor = true;
			this.rdbRemove.Value = -1;
			// 
			// lbEscalao
			// 
			this.lbEscalao.AutoEllipsis = true;
			this.lbEscalao.AutoSize = true;
			this.lbEscalao.DoNotTranslate = false;
			this.lbEscalao.IsTranslated = false;
			this.lbEscalao.Location = new System.Drawing.Point(15, 95);
			this.lbEscalao.Name = "lbEscalao";
			this.lbEscalao.Size = new System.Drawing.Size(48, 13);
			this.lbEscalao.TabIndex = 33;
			this.lbEscalao.Text = "Escalão:";
			// 
			// cbEscalao
			// 
			this.cbEscalao.AutoSort = true;
			this.cbEscalao.DoNotTranslate = true;
			this.cbEscalao.DoNotTranslateEnums = false;
			this.cbEscalao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEscalao.FormattingEnabled = true;
			this.cbEscalao.IsTranslated = false;
			this.cbEscalao.Location = new System.Drawing.Point(158, 92);
			this.cbEscalao.Name = "cbEscalao";
			this.cbEscalao.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbEscalao.ShowSearchToolTip = true;
			this.cbEscalao.Size = new System.Drawing.Size(152, 21);
			this.cbEscalao.Sorter = null;
			this.cbEscalao.TabIndex = 32;
			// 
			// mioLabel2
			// 
			this.mioLabel2.AutoEllipsis = true;
			this.mioLabel2.AutoSize = true;
			this.mioLabel2.DoNotTranslate = false;
			this.mioLabel2.IsTranslated = false;
			this.mioLabel2.Location = new System.Drawing.Point(15, 53);
			this.mioLabel2.Name = "mioLabel2";
			this.mioLabel2.Size = new System.Drawing.Size(38, 13);
			this.mioLabel2.TabIndex = 34;
			this.mioLabel2.Text = "Preço:";
			// 
			// pMulta
			// 
			this.pMulta.Controls.Add(this.tbMultaPreco);
			this.pMulta.Controls.Add(this.mioLabel1);
			this.pMulta.Enabled = false;
			this.pMulta.Location = new System.Drawing.Point(15, 158);
			this.pMulta.Name = "pMulta";
			this.pMulta.Size = new System.Drawing.Size(301, 36);
			this.pMulta.TabIndex = 37;
			// 
			// tbMultaPreco
			// 
			this.tbMultaPreco.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Money;
			this.tbMultaPreco.DecimalPlaces = 2;
			this.tbMultaPreco.HasSearchDelay = false;
			this.tbMultaPreco.HourFormat = "HH:MM";
			this.tbMultaPreco.Location = new System.Drawing.Point(143, 9);
			this.tbMultaPreco.Name = "tbMultaPreco";
			this.tbMultaPreco.Size = new System.Drawing.Size(152, 20);
			this.tbMultaPreco.TabIndex = 1;
			this.tbMultaPreco.Text = "0,00€";
			this.tbMultaPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mioLabel1
			// 
			this.mioLabel1.AutoEllipsis = true;
			this.mioLabel1.AutoSize = true;
			this.mioLabel1.DoNotTranslate = false;
			this.mioLabel1.IsTranslated = false;
			this.mioLabel1.Location = new System.Drawing.Point(3, 12);
			this.mioLabel1.Name = "mioLabel1";
			this.mioLabel1.Size = new System.Drawing.Size(83, 13);
			this.mioLabel1.TabIndex = 0;
			this.mioLabel1.Text = "Valor com Multa";
			// 
			// tbPreco
			// 
			this.tbPreco.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Money;
			this.tbPreco.DecimalPlaces = 2;
			this.tbPreco.HasSearchDelay = false;
			this.tbPreco.HourFormat = "HH:MM";
			this.tbPreco.Location = new System.Drawing.Point(158, 50);
			this.tbPreco.Name = "tbPreco";
			this.tbPreco.Size = new System.Drawing.Size(152, 20);
			this.tbPreco.TabIndex = 35;
			this.tbPreco.Text = "0,00€";
			this.tbPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkMultaActiva
			// 
			this.chkMultaActiva.AutoSize = true;
			this.chkMultaActiva.Location = new System.Drawing.Point(15, 142);
			this.chkMultaActiva.Name = "chkMultaActiva";
			this.chkMultaActiva.Size = new System.Drawing.Size(79, 17);
			this.chkMultaActiva.TabIndex = 36;
			this.chkMultaActiva.Text = "Multa Ativa";
			this.chkMultaActiva.UseVisualStyleBackColor = true;
			this.chkMultaActiva.CheckedChanged += new System.EventHandler(this.chkMultaActiva_CheckedChanged);
			// 
			// frmProductsEscaloes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(328, 322);
			this.Controls.Add(this.mioLabel2);
			this.Controls.Add(this.pMulta);
			this.Controls.Add(this.tbPreco);
			this.Controls.Add(this.chkMultaActiva);
			this.Controls.Add(this.lbEscalao);
			this.Controls.Add(this.cbEscalao);
			this.Controls.Add(this.rdbRemove);
			this.Controls.Add(this.rdbAdd);
			this.Controls.Add(this.lblCurrentEntity);
			this.Controls.Add(this.lblEntityName);
			this.Controls.Add(this.Progress);
			this.Controls.Add(this.mioGroupBox4);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProductsEscaloes";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Escalões";
			this.mioGroupBox4.ResumeLayout(false);
			this.pMulta.ResumeLayout(false);
			this.pMulta.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private QuabeLor.Forms.Common.MioLabel lblCurrentEntity;
		private QuabeLor.Forms.Common.MioLabel lblEntityName;
		private QuabeLor.Forms.Common.MioProgressBar Progress;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox4;
		private QuabeLor.Forms.Common.MioBotao botOK;
		private QuabeLor.Forms.Common.MioBotao botCancel;
		private QuabeLor.Forms.Common.MioRadioButton rdbAdd;
		private QuabeLor.Forms.Common.MioRadioButton rdbRemove;
		private QuabeLor.Forms.Common.MioLabel lbEscalao;
		private QuabeLor.Forms.Common.MioComboBox cbEscalao;
		private QuabeLor.Forms.Common.MioLabel mioLabel2;
		private QuabeLor.Forms.Containers.MioPanel pMulta;
		private QuabeLor.Forms.Common.MioTextBox tbMultaPreco;
		private QuabeLor.Forms.Common.MioLabel mioLabel1;
		private QuabeLor.Forms.Common.MioTextBox tbPreco;
		private QuabeLor.Forms.Common.MioCheckBox chkMultaActiva;
	}
}
