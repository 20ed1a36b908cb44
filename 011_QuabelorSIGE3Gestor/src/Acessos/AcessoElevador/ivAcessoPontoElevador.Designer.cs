namespace QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador
{
	partial class ivAcessoPontoElevador : QuabeLor.Forms.NewForms.ItemViewer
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
			this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
			this.lNumeroPisos = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
			this.cbAutoMapping = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(components);
			this.gbInfo = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(components);
			this.gbDetalhes = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(components);
			this.nudNumeroPisos = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(components);
			this.bAplicar = new QuabeLor.Forms.NewForms.CommonControls.CButton(components);
			this.lvAcessoPontoElevadorPiso1 = new QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador.lvAcessoPontoElevadorPiso();
			this.gbOpcoes = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(components);
			this.nudTempoAbertura = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(components);
			this.lReleTimeout = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
			this.panel1.SuspendLayout();
			this.gbInfo.SuspendLayout();
			this.gbDetalhes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNumeroPisos)).BeginInit();
			this.gbOpcoes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTempoAbertura)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.gbOpcoes);
			this.panel1.Controls.Add(this.gbDetalhes);
			this.panel1.Controls.Add(this.gbInfo);
			this.panel1.Size = new System.Drawing.Size(468, 607);
			this.panel1.TabIndex = 0;
			// 
			// lblNome
			// 
			this.lblNome.AutoSize = true;
			this.lblNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNome.ForeColor = System.Drawing.Color.Black;
			this.lblNome.Location = new System.Drawing.Point(18, 32);
			this.lblNome.Name = "lblNome";
			this.lblNome.Size = new System.Drawing.Size(39, 13);
			this.lblNome.TabIndex = 0;
			this.lblNome.Text = "Nome";
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(63, 29);
			this.txtNome.Name = "txtNome";
			this.txtNome.OnlyNumbers = false;
			this.txtNome.Size = new System.Drawing.Size(361, 20);
			this.txtNome.TabIndex = 1;
			// 
			// lNumeroPisos
			// 
			this.lNumeroPisos.AutoSize = true;
			this.lNumeroPisos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lNumeroPisos.ForeColor = System.Drawing.Color.Black;
			this.lNumeroPisos.Location = new System.Drawing.Point(18, 36);
			this.lNumeroPisos.Name = "lNumeroPisos";
			this.lNumeroPisos.Size = new System.Drawing.Size(101, 13);
			this.lNumeroPisos.TabIndex = 2;
			this.lNumeroPisos.Text = "Número de pisos";
			// 
			// cbAutoMapping
			// 
			this.cbAutoMapping.AutoSize = true;
			this.cbAutoMapping.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbAutoMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbAutoMapping.ForeColor = System.Drawing.Color.Black;
			this.cbAutoMapping.Location = new System.Drawing.Point(260, 35);
			this.cbAutoMapping.Name = "cbAutoMapping";
			this.cbAutoMapping.Size = new System.Drawing.Size(164, 17);
			this.cbAutoMapping.TabIndex = 4;
			this.cbAutoMapping.Text = "Mapeamento automático";
			this.cbAutoMapping.UseVisualStyleBackColor = true;
			this.cbAutoMapping.CheckedChanged += new System.EventHandler(this.cbAutoMapping_CheckedChanged);
			// 
			// gbInfo
			// 
			this.gbInfo.Controls.Add(this.txtNome);
			this.gbInfo.Controls.Add(this.lblNome);
			this.gbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbInfo.ForeColor = System.Drawing.Color.Gray;
			this.gbInfo.Location = new System.Drawing.Point(13, 19);
			this.gbInfo.Name = "gbInfo";
			this.gbInfo.Size = new System.Drawing.Size(444, 78);
			this.gbInfo.TabIndex = 5;
			this.gbInfo.TabStop = false;
			this.gbInfo.Text = "Informação";
			// 
			// gbDetalhes
			// 
			this.gbDetalhes.Controls.Add(this.nudNumeroPisos);
			this.gbDetalhes.Controls.Add(this.bAplicar);
			this.gbDetalhes.Controls.Add(this.lvAcessoPontoElevadorPiso1);
			this.gbDetalhes.Controls.Add(this.lNumeroPisos);
			this.gbDetalhes.Controls.Add(this.cbAutoMapping);
			this.gbDetalhes.ForeColor = System.Drawing.Color.Gray;
			this.gbDetalhes.Location = new System.Drawing.Point(13, 103);
			this.gbDetalhes.Name = "gbDetalhes";
			this.gbDetalhes.Size = new System.Drawing.Size(444, 423);
			this.gbDetalhes.TabIndex = 6;
			this.gbDetalhes.TabStop = false;
			this.gbDetalhes.Text = "Detalhes";
			// 
			// nudNumeroPisos
			// 
			this.nudNumeroPisos.Location = new System.Drawing.Point(125, 34);
			this.nudNumeroPisos.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.nudNumeroPisos.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudNumeroPisos.Name = "nudNumeroPisos";
			this.nudNumeroPisos.ShowMoney = false;
			this.nudNumeroPisos.Size = new System.Drawing.Size(51, 20);
			this.nudNumeroPisos.TabIndex = 7;
			this.nudNumeroPisos.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// bAplicar
			// 
			this.bAplicar.AutoDisable = true;
			this.bAplicar.Enabled = false;
			this.bAplicar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bAplicar.ForeColor = System.Drawing.Color.Black;
			this.bAplicar.Hash = null;
			this.bAplicar.Icone = null;
			this.bAplicar.iconeSize = 16;
			this.bAplicar.Location = new System.Drawing.Point(182, 31);
			this.bAplicar.Name = "bAplicar";
			this.bAplicar.Size = new System.Drawing.Size(58, 23);
			this.bAplicar.TabIndex = 6;
			this.bAplicar.Text = "Aplicar";
			this.bAplicar.UseVisualStyleBackColor = true;
			this.bAplicar.Click += new System.EventHandler(this.bAplicar_Click);
			// 
			// lvAcessoPontoElevadorPiso1
			// 
			this.lvAcessoPontoElevadorPiso1.AutoLoadRelatoriosContexto = false;
			this.lvAcessoPontoElevadorPiso1.CanClose = true;
			this.lvAcessoPontoElevadorPiso1.CanDelete = true;
			this.lvAcessoPontoElevadorPiso1.CanEdit = true;
			this.lvAcessoPontoElevadorPiso1.CanNew = true;
			this.lvAcessoPontoElevadorPiso1.ForeColor = System.Drawing.Color.Black;
			this.lvAcessoPontoElevadorPiso1.HideApagar = false;
			this.lvAcessoPontoElevadorPiso1.HideEdit = false;
			this.lvAcessoPontoElevadorPiso1.HideFechar = true;
			this.lvAcessoPontoElevadorPiso1.HideNew = false;
			this.lvAcessoPontoElevadorPiso1.Icon = null;
			this.lvAcessoPontoElevadorPiso1.Location = new System.Drawing.Point(6, 60);
			this.lvAcessoPontoElevadorPiso1.Name = "lvAcessoPontoElevadorPiso1";
			this.lvAcessoPontoElevadorPiso1.NodeObject = null;
			this.lvAcessoPontoElevadorPiso1.Padding = new System.Windows.Forms.Padding(5);
			this.lvAcessoPontoElevadorPiso1.ParentObject = null;
			this.lvAcessoPontoElevadorPiso1.ShowButtons = true;
			this.lvAcessoPontoElevadorPiso1.ShowSearsh = false;
			this.lvAcessoPontoElevadorPiso1.Size = new System.Drawing.Size(432, 357);
			this.lvAcessoPontoElevadorPiso1.TabIndex = 5;
			this.lvAcessoPontoElevadorPiso1.Title = null;
			this.lvAcessoPontoElevadorPiso1.ToolStripVisible = false;
			// 
			// gbOpcoes
			// 
			this.gbOpcoes.Controls.Add(this.nudTempoAbertura);
			this.gbOpcoes.Controls.Add(this.lReleTimeout);
			this.gbOpcoes.ForeColor = System.Drawing.Color.Gray;
			this.gbOpcoes.Location = new System.Drawing.Point(13, 532);
			this.gbOpcoes.Name = "gbOpcoes";
			this.gbOpcoes.Size = new System.Drawing.Size(444, 73);
			this.gbOpcoes.TabIndex = 7;
			this.gbOpcoes.TabStop = false;
			this.gbOpcoes.Text = "Opções";
			// 
			// nudTempoAbertura
			// 
			this.nudTempoAbertura.Location = new System.Drawing.Point(125, 33);
			this.nudTempoAbertura.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.nudTempoAbertura.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.nudTempoAbertura.Name = "nudTempoAbertura";
			this.nudTempoAbertura.ShowMoney = false;
			this.nudTempoAbertura.Size = new System.Drawing.Size(60, 20);
			this.nudTempoAbertura.TabIndex = 3;
			this.nudTempoAbertura.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// lReleTimeout
			// 
			this.lReleTimeout.AutoSize = true;
			this.lReleTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lReleTimeout.ForeColor = System.Drawing.Color.Black;
			this.lReleTimeout.Location = new System.Drawing.Point(18, 35);
			this.lReleTimeout.Name = "lReleTimeout";
			this.lReleTimeout.Size = new System.Drawing.Size(96, 13);
			this.lReleTimeout.TabIndex = 0;
			this.lReleTimeout.Text = "Relé timeout (s)";
			// 
			// ivAcessoPontoElevador
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivAcessoPontoElevador";
			this.Size = new System.Drawing.Size(478, 697);
			this.panel1.ResumeLayout(false);
			this.gbInfo.ResumeLayout(false);
			this.gbInfo.PerformLayout();
			this.gbDetalhes.ResumeLayout(false);
			this.gbDetalhes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNumeroPisos)).EndInit();
			this.gbOpcoes.ResumeLayout(false);
			this.gbOpcoes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTempoAbertura)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbDetalhes;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lNumeroPisos;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbAutoMapping;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbInfo;
		private lvAcessoPontoElevadorPiso lvAcessoPontoElevadorPiso1;
		private QuabeLor.Forms.NewForms.CommonControls.CButton bAplicar;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbOpcoes;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lReleTimeout;
		private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudTempoAbertura;
		private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudNumeroPisos;
	}
}
