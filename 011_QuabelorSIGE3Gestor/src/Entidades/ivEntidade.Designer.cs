namespace QuabeLor.SIGE3.Gestor.Entidades
{
    public partial class ivEntidade
    {
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.imgImagem = new QuabeLor.Forms.NewForms.CommonControls.CPictureBox();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtBDServidor = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtBDNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtBDPassword = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtBDUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkPrincipal = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.nudPorta = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cplano = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.clconta = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Location = new System.Drawing.Point(9, 31);
            this.panel1.Margin = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(581, 357);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(11, 28);
            this.lblNome.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(45, 17);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(92, 23);
            this.txtNome.Margin = new System.Windows.Forms.Padding(4);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(272, 22);
            this.txtNome.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 66);
            this.cLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(57, 17);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Imagem";
            // 
            // imgImagem
            // 
            this.imgImagem.Crop = true;
            this.imgImagem.HaveChanges = false;
            this.imgImagem.Image = null;
            this.imgImagem.ImageHeight = 0;
            this.imgImagem.ImageWidth = 0;
            this.imgImagem.Location = new System.Drawing.Point(92, 66);
            this.imgImagem.Margin = new System.Windows.Forms.Padding(5);
            this.imgImagem.Name = "imgImagem";
            this.imgImagem.PictureChange = null;
            this.imgImagem.Size = new System.Drawing.Size(155, 149);
            this.imgImagem.TabIndex = 3;
            this.imgImagem.Load += new System.EventHandler(this.imgImagem_Load);
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(33, 48);
            this.cLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(61, 17);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "Servidor";
            // 
            // txtBDServidor
            // 
            this.txtBDServidor.Location = new System.Drawing.Point(109, 43);
            this.txtBDServidor.Margin = new System.Windows.Forms.Padding(4);
            this.txtBDServidor.Name = "txtBDServidor";
            this.txtBDServidor.OnlyNumbers = false;
            this.txtBDServidor.Size = new System.Drawing.Size(139, 22);
            this.txtBDServidor.TabIndex = 5;
            // 
            // txtBDNome
            // 
            this.txtBDNome.Location = new System.Drawing.Point(408, 43);
            this.txtBDNome.Margin = new System.Windows.Forms.Padding(4);
            this.txtBDNome.Name = "txtBDNome";
            this.txtBDNome.OnlyNumbers = false;
            this.txtBDNome.Size = new System.Drawing.Size(143, 22);
            this.txtBDNome.TabIndex = 6;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(296, 48);
            this.cLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(45, 17);
            this.cLabel3.TabIndex = 6;
            this.cLabel3.Text = "Nome";
            this.cLabel3.Click += new System.EventHandler(this.cLabel3_Click);
            // 
            // txtBDPassword
            // 
            this.txtBDPassword.Location = new System.Drawing.Point(407, 95);
            this.txtBDPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtBDPassword.Name = "txtBDPassword";
            this.txtBDPassword.OnlyNumbers = false;
            this.txtBDPassword.PasswordChar = '*';
            this.txtBDPassword.Size = new System.Drawing.Size(144, 22);
            this.txtBDPassword.TabIndex = 8;
            this.txtBDPassword.Text = "PASSWORD_PLACEHOLDER";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(295, 100);
            this.cLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(99, 17);
            this.cLabel4.TabIndex = 10;
            this.cLabel4.Text = "Palavra-passe";
            // 
            // txtBDUtilizador
            // 
            this.txtBDUtilizador.Location = new System.Drawing.Point(107, 95);
            this.txtBDUtilizador.Margin = new System.Windows.Forms.Padding(4);
            this.txtBDUtilizador.Name = "txtBDUtilizador";
            this.txtBDUtilizador.OnlyNumbers = false;
            this.txtBDUtilizador.Size = new System.Drawing.Size(141, 22);
            this.txtBDUtilizador.TabIndex = 7;
            this.txtBDUtilizador.Text = "sigeadmin";
            this.txtBDUtilizador.TextChanged += new System.EventHandler(this.txtBDUtilizador_TextChanged);
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(32, 100);
            this.cLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(67, 17);
            this.cLabel5.TabIndex = 8;
            this.cLabel5.Text = "Utilizador";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtBDNome);
            this.groupBox2.Controls.Add(this.txtBDPassword);
            this.groupBox2.Controls.Add(this.cLabel4);
            this.groupBox2.Controls.Add(this.cLabel2);
            this.groupBox2.Controls.Add(this.txtBDUtilizador);
            this.groupBox2.Controls.Add(this.txtBDServidor);
            this.groupBox2.Controls.Add(this.cLabel5);
            this.groupBox2.Controls.Add(this.cLabel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 222);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(581, 135);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Base de dados";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkPrincipal);
            this.groupBox3.Controls.Add(this.nudPorta);
            this.groupBox3.Controls.Add(this.cLabel6);
            this.groupBox3.Controls.Add(this.txtNome);
            this.groupBox3.Controls.Add(this.lblNome);
            this.groupBox3.Controls.Add(this.imgImagem);
            this.groupBox3.Controls.Add(this.cLabel1);
            this.groupBox3.Controls.Add(this.cplano);
            this.groupBox3.Controls.Add(this.clconta);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(581, 222);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Entidade";
            // 
            // chkPrincipal
            // 
            this.chkPrincipal.AutoSize = true;
            this.chkPrincipal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPrincipal.Location = new System.Drawing.Point(287, 176);
            this.chkPrincipal.Name = "chkPrincipal";
            this.chkPrincipal.Size = new System.Drawing.Size(84, 21);
            this.chkPrincipal.TabIndex = 5;
            this.chkPrincipal.Text = "Principal";
            this.chkPrincipal.UseVisualStyleBackColor = true;
            // 
            // nudPorta
            // 
            this.nudPorta.DecimalPlaces = 2;
            this.nudPorta.Location = new System.Drawing.Point(420, 62);
            this.nudPorta.Margin = new System.Windows.Forms.Padding(4);
            this.nudPorta.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.ShowMoney = false;
            this.nudPorta.Size = new System.Drawing.Size(104, 22);
            this.nudPorta.TabIndex = 2;
            this.nudPorta.ValueChanged += new System.EventHandler(this.nudPorta_ValueChanged);
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(284, 66);
            this.cLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(116, 17);
            this.cLabel6.TabIndex = 4;
            this.cLabel6.Text = "Porta Dataserver";
            // 
            // cplano
            // 
            this.cplano.AutoSort = true;
            this.cplano.CanHaveNull = false;
            this.cplano.ConstrutorVazio = false;
            this.cplano.DisableSearch = false;
            this.cplano.FormattingEnabled = true;
            this.cplano.InListRefresh = false;
            this.cplano.Location = new System.Drawing.Point(284, 128);
            this.cplano.Margin = new System.Windows.Forms.Padding(4);
            this.cplano.Name = "cplano";
            this.cplano.NullName = null;
            this.cplano.Size = new System.Drawing.Size(265, 24);
            this.cplano.TabIndex = 4;
            // 
            // clconta
            // 
            this.clconta.AutoSize = true;
            this.clconta.Location = new System.Drawing.Point(284, 103);
            this.clconta.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.clconta.Name = "clconta";
            this.clconta.Size = new System.Drawing.Size(155, 17);
            this.clconta.TabIndex = 4;
            this.clconta.Text = "Conta de Contrapartida";
            // 
            // ivEntidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "ivEntidade";
            this.Padding = new System.Windows.Forms.Padding(9, 0, 9, 7);
            this.Size = new System.Drawing.Size(599, 469);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
    }
}
