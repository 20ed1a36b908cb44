namespace QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador
{
	partial class ivAcessoPontoElevadorPiso : QuabeLor.Forms.NewForms.ItemViewer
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
			this.lNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.lRele = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.nudRele = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRele)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.nudRele);
			this.panel1.Controls.Add(this.lRele);
			this.panel1.Controls.Add(this.tbNome);
			this.panel1.Controls.Add(this.lNome);
			this.panel1.Size = new System.Drawing.Size(310, 93);
			// 
			// lNome
			// 
			this.lNome.AutoSize = true;
			this.lNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lNome.Location = new System.Drawing.Point(23, 26);
			this.lNome.Name = "lNome";
			this.lNome.Size = new System.Drawing.Size(39, 13);
			this.lNome.TabIndex = 0;
			this.lNome.Text = "Nome";
			// 
			// tbNome
			// 
			this.tbNome.Location = new System.Drawing.Point(70, 23);
			this.tbNome.Name = "tbNome";
			this.tbNome.OnlyNumbers = false;
			this.tbNome.Size = new System.Drawing.Size(213, 20);
			this.tbNome.TabIndex = 1;
			// 
			// lRele
			// 
			this.lRele.AutoSize = true;
			this.lRele.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lRele.Location = new System.Drawing.Point(23, 51);
			this.lRele.Name = "lRele";
			this.lRele.Size = new System.Drawing.Size(33, 13);
			this.lRele.TabIndex = 2;
			this.lRele.Text = "Relé";
			// 
			// nudRele
			// 
			this.nudRele.Location = new System.Drawing.Point(70, 49);
			this.nudRele.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
			this.nudRele.Name = "nudRele";
			this.nudRele.ShowMoney = false;
			this.nudRele.Size = new System.Drawing.Size(73, 20);
			this.nudRele.TabIndex = 3;
			// 
			// ivAcessoPontoElevadorPiso
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivAcessoPontoElevadorPiso";
			this.Size = new System.Drawing.Size(320, 183);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRele)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lNome;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lRele;
		private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudRele;
	}
}
