namespace QuabeLor.SIGE3.Gestor.Produtos.Agendas
{
	partial class ivUtilizadorProdutoPreco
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.nudPreco = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
			this.chkMultaAtiva = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.nudMulta = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
			this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cButton1 = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPreco)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMulta)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cButton1);
			this.panel1.Controls.Add(this.txtUtilizador);
			this.panel1.Controls.Add(this.cLabel3);
			this.panel1.Controls.Add(this.cLabel2);
			this.panel1.Controls.Add(this.cLabel1);
			this.panel1.Controls.Add(this.nudMulta);
			this.panel1.Controls.Add(this.chkMultaAtiva);
			this.panel1.Controls.Add(this.nudPreco);
			this.panel1.Location = new System.Drawing.Point(9, 31);
			this.panel1.Margin = new System.Windows.Forms.Padding(5);
			this.panel1.Size = new System.Drawing.Size(401, 263);
			// 
			// nudPreco
			// 
			this.nudPreco.DecimalPlaces = 2;
			this.nudPreco.Location = new System.Drawing.Point(116, 100);
			this.nudPreco.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.nudPreco.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
			this.nudPreco.Name = "nudPreco";
			this.nudPreco.ShowMoney = false;
			this.nudPreco.Size = new System.Drawing.Size(155, 22);
			this.nudPreco.TabIndex = 0;
			// 
			// chkMultaAtiva
			// 
			this.chkMultaAtiva.AutoSize = true;
			this.chkMultaAtiva.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkMultaAtiva.Location = new System.Drawing.Point(36, 153);
			this.chkMultaAtiva.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.chkMultaAtiva.Name = "chkMultaAtiva";
			this.chkMultaAtiva.Size = new System.Drawing.Size(98, 21);
			this.chkMultaAtiva.TabIndex = 1;
			this.chkMultaAtiva.Text = "Multa ativa";
			this.chkMultaAtiva.UseVisualStyleBackColor = true;
			this.chkMultaAtiva.CheckedChanged += new System.EventHandler(this.cCheckBox1_CheckedChanged);
			// 
			// nudMulta
			// 
			this.nudMulta.DecimalPlaces = 2;
			this.nudMulta.Location = new System.Drawing.Point(116, 198);
			this.nudMulta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.nudMulta.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
			this.nudMulta.Name = "nudMulta";
			this.nudMulta.ShowMoney = false;
			this.nudMulta.Size = new System.Drawing.Size(155, 22);
			this.nudMulta.TabIndex = 2;
			this.nudMulta.Visible = false;
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(64, 105);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(45, 17);
			this.cLabel1.TabIndex = 3;
			this.cLabel1.Text = "Preço";
			// 
			// cLabel2
			// 
			this.cLabel2.AutoSize = true;
			this.cLabel2.Location = new System.Drawing.Point(33, 199);
			this.cLabel2.Name = "cLabel2";
			this.cLabel2.Size = new System.Drawing.Size(79, 17);
			this.cLabel2.TabIndex = 4;
			this.cLabel2.Text = "Valor multa";
			this.cLabel2.Visible = false;
			// 
			// cLabel3
			// 
			this.cLabel3.AutoSize = true;
			this.cLabel3.Location = new System.Drawing.Point(35, 55);
			this.cLabel3.Name = "cLabel3";
			this.cLabel3.Size = new System.Drawing.Size(67, 17);
			this.cLabel3.TabIndex = 10;
			this.cLabel3.Text = "Utilizador";
			// 
			// txtUtilizador
			// 
			this.txtUtilizador.Enabled = false;
			this.txtUtilizador.Location = new System.Drawing.Point(116, 50);
			this.txtUtilizador.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtUtilizador.Name = "txtUtilizador";
			this.txtUtilizador.OnlyNumbers = false;
			this.txtUtilizador.Size = new System.Drawing.Size(211, 22);
			this.txtUtilizador.TabIndex = 11;
			// 
			// cButton1
			// 
			this.cButton1.AutoDisable = true;
			this.cButton1.Hash = null;
			this.cButton1.Icone = null;
			this.cButton1.iconeSize = 16;
			this.cButton1.Location = new System.Drawing.Point(333, 46);
			this.cButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cButton1.Name = "cButton1";
			this.cButton1.Size = new System.Drawing.Size(37, 33);
			this.cButton1.TabIndex = 12;
			this.cButton1.Text = ">";
			this.cButton1.UseVisualStyleBackColor = true;
			this.cButton1.Click += new System.EventHandler(this.cButton1_Click);
			// 
			// ivUtilizadorProdutoPreco
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Name = "ivUtilizadorProdutoPreco";
			this.Padding = new System.Windows.Forms.Padding(9, 0, 9, 7);
			this.Size = new System.Drawing.Size(419, 375);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPreco)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMulta)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
		private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudMulta;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkMultaAtiva;
		private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPreco;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
		private QuabeLor.Forms.NewForms.CommonControls.CButton cButton1;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtUtilizador;
	}
}
