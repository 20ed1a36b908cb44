namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    partial class ivPassarParaAluno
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.txtTelTrabalho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtEmail = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTelemovel = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTelefone = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNomeEncarregado = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbEncarregado = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.txtNContrib = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel10 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNomeCliente = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.btnCliente = new QuabeLor.Forms.Common.MioBotao();
            this.cmbCliente = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CAnoLecivo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel11 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cAno = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel12 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lPago = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lPago);
            this.panel1.Controls.Add(this.cAno);
            this.panel1.Controls.Add(this.cLabel12);
            this.panel1.Controls.Add(this.CAnoLecivo);
            this.panel1.Controls.Add(this.cLabel11);
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Controls.Add(this.txtUtilizador);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(434, 395);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(23, 17);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtUtilizador
            // 
            this.txtUtilizador.Enabled = false;
            this.txtUtilizador.Location = new System.Drawing.Point(97, 12);
            this.txtUtilizador.Name = "txtUtilizador";
            this.txtUtilizador.OnlyNumbers = false;
            this.txtUtilizador.Size = new System.Drawing.Size(315, 20);
            this.txtUtilizador.TabIndex = 0;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.txtTelTrabalho);
            this.cGroupBox1.Controls.Add(this.txtEmail);
            this.cGroupBox1.Controls.Add(this.cLabel6);
            this.cGroupBox1.Controls.Add(this.cLabel7);
            this.cGroupBox1.Controls.Add(this.txtTelemovel);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.txtTelefone);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.txtNomeEncarregado);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cmbEncarregado);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Location = new System.Drawing.Point(14, 89);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(408, 148);
            this.cGroupBox1.TabIndex = 2;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Encarregado de educação";
            // 
            // txtTelTrabalho
            // 
            this.txtTelTrabalho.Enabled = false;
            this.txtTelTrabalho.Location = new System.Drawing.Point(83, 104);
            this.txtTelTrabalho.Name = "txtTelTrabalho";
            this.txtTelTrabalho.OnlyNumbers = false;
            this.txtTelTrabalho.Size = new System.Drawing.Size(105, 20);
            this.txtTelTrabalho.TabIndex = 4;
            // 
            // txtEmail
            // 
            this.txtEmail.Enabled = false;
            this.txtEmail.Location = new System.Drawing.Point(291, 104);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.OnlyNumbers = false;
            this.txtEmail.Size = new System.Drawing.Size(105, 20);
            this.txtEmail.TabIndex = 5;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(226, 111);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(32, 13);
            this.cLabel6.TabIndex = 11;
            this.cLabel6.Text = "Email";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(14, 111);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(70, 13);
            this.cLabel7.TabIndex = 9;
            this.cLabel7.Text = "Tel. Trabalho";
            // 
            // txtTelemovel
            // 
            this.txtTelemovel.Enabled = false;
            this.txtTelemovel.Location = new System.Drawing.Point(291, 78);
            this.txtTelemovel.Name = "txtTelemovel";
            this.txtTelemovel.OnlyNumbers = false;
            this.txtTelemovel.Size = new System.Drawing.Size(105, 20);
            this.txtTelemovel.TabIndex = 3;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(226, 85);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(56, 13);
            this.cLabel5.TabIndex = 7;
            this.cLabel5.Text = "Telemóvel";
            // 
            // txtTelefone
            // 
            this.txtTelefone.Enabled = false;
            this.txtTelefone.Location = new System.Drawing.Point(83, 78);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.OnlyNumbers = false;
            this.txtTelefone.Size = new System.Drawing.Size(105, 20);
            this.txtTelefone.TabIndex = 2;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(14, 85);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(49, 13);
            this.cLabel4.TabIndex = 5;
            this.cLabel4.Text = "Telefone";
            // 
            // txtNomeEncarregado
            // 
            this.txtNomeEncarregado.Enabled = false;
            this.txtNomeEncarregado.Location = new System.Drawing.Point(83, 52);
            this.txtNomeEncarregado.Name = "txtNomeEncarregado";
            this.txtNomeEncarregado.OnlyNumbers = false;
            this.txtNomeEncarregado.Size = new System.Drawing.Size(313, 20);
            this.txtNomeEncarregado.TabIndex = 1;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(14, 59);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(35, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Nome";
            // 
            // cmbEncarregado
            // 
            this.cmbEncarregado.AutoSort = true;
            this.cmbEncarregado.CanHaveNull = true;
            this.cmbEncarregado.ConstrutorVazio = false;
            this.cmbEncarregado.DisableSearch = false;
            this.cmbEncarregado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncarregado.FormattingEnabled = true;
            this.cmbEncarregado.InListRefresh = false;
            this.cmbEncarregado.Location = new System.Drawing.Point(83, 25);
            this.cmbEncarregado.Name = "cmbEncarregado";
            this.cmbEncarregado.NullName = null;
            this.cmbEncarregado.Size = new System.Drawing.Size(313, 21);
            this.cmbEncarregado.TabIndex = 0;
            this.cmbEncarregado.SelectedIndexChanged += new System.EventHandler(this.cmbEncarregado_SelectedIndexChanged);
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(14, 33);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(52, 13);
            this.cLabel2.TabIndex = 0;
            this.cLabel2.Text = "Copiar de";
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.txtNContrib);
            this.cGroupBox2.Controls.Add(this.cLabel10);
            this.cGroupBox2.Controls.Add(this.txtNomeCliente);
            this.cGroupBox2.Controls.Add(this.cLabel9);
            this.cGroupBox2.Controls.Add(this.btnCliente);
            this.cGroupBox2.Controls.Add(this.cmbCliente);
            this.cGroupBox2.Controls.Add(this.cLabel8);
            this.cGroupBox2.Location = new System.Drawing.Point(17, 243);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(405, 123);
            this.cGroupBox2.TabIndex = 3;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Cliente";
            // 
            // txtNContrib
            // 
            this.txtNContrib.Enabled = false;
            this.txtNContrib.Location = new System.Drawing.Point(114, 84);
            this.txtNContrib.MaxLength = 9;
            this.txtNContrib.Name = "txtNContrib";
            this.txtNContrib.OnlyNumbers = false;
            this.txtNContrib.Size = new System.Drawing.Size(131, 20);
            this.txtNContrib.TabIndex = 2;
            // 
            // cLabel10
            // 
            this.cLabel10.AutoSize = true;
            this.cLabel10.Location = new System.Drawing.Point(11, 91);
            this.cLabel10.Name = "cLabel10";
            this.cLabel10.Size = new System.Drawing.Size(78, 13);
            this.cLabel10.TabIndex = 7;
            this.cLabel10.Text = "Nº Contribuinte";
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.Enabled = false;
            this.txtNomeCliente.Location = new System.Drawing.Point(114, 51);
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.OnlyNumbers = false;
            this.txtNomeCliente.Size = new System.Drawing.Size(276, 20);
            this.txtNomeCliente.TabIndex = 1;
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(11, 58);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(35, 13);
            this.cLabel9.TabIndex = 5;
            this.cLabel9.Text = "Nome";
            // 
            // btnCliente
            // 
            this.btnCliente.CheckPermission = true;
            this.btnCliente.CommandID = ((long)(0));
            this.btnCliente.CommandKey = "";
            this.btnCliente.DefaultButton = false;
            this.btnCliente.Enabled = false;
            this.btnCliente.Enabled2 = true;
            this.btnCliente.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btnCliente.Hash = null;
            this.btnCliente.Icone = null;
            this.btnCliente.IconKey = null;
            this.btnCliente.Image = null;
            this.btnCliente.IsTranslated = false;
            this.btnCliente.Location = new System.Drawing.Point(361, 16);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.ShortcutText = "";
            this.btnCliente.ShowShortcut = false;
            this.btnCliente.Size = new System.Drawing.Size(31, 24);
            this.btnCliente.TabIndex = 4;
            this.btnCliente.Text = "...";
            this.btnCliente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCliente.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.btnCliente.UseVisualStyleBackColor = true;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // cmbCliente
            // 
            this.cmbCliente.AutoSort = true;
            this.cmbCliente.CanHaveNull = true;
            this.cmbCliente.ConstrutorVazio = false;
            this.cmbCliente.DisableSearch = false;
            this.cmbCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCliente.FormattingEnabled = true;
            this.cmbCliente.InListRefresh = false;
            this.cmbCliente.Location = new System.Drawing.Point(114, 19);
            this.cmbCliente.Name = "cmbCliente";
            this.cmbCliente.NullName = null;
            this.cmbCliente.Size = new System.Drawing.Size(235, 21);
            this.cmbCliente.TabIndex = 0;
            this.cmbCliente.SelectedIndexChanged += new System.EventHandler(this.cmbCliente_SelectedIndexChanged);
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(11, 27);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(97, 13);
            this.cLabel8.TabIndex = 2;
            this.cLabel8.Text = "Associar a partir de";
            // 
            // CAnoLecivo
            // 
            this.CAnoLecivo.AutoSort = true;
            this.CAnoLecivo.CanHaveNull = true;
            this.CAnoLecivo.ConstrutorVazio = false;
            this.CAnoLecivo.DisableSearch = false;
            this.CAnoLecivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CAnoLecivo.FormattingEnabled = true;
            this.CAnoLecivo.InListRefresh = false;
            this.CAnoLecivo.Location = new System.Drawing.Point(97, 38);
            this.CAnoLecivo.Name = "CAnoLecivo";
            this.CAnoLecivo.NullName = null;
            this.CAnoLecivo.Size = new System.Drawing.Size(165, 21);
            this.CAnoLecivo.TabIndex = 4;
            // 
            // cLabel11
            // 
            this.cLabel11.AutoSize = true;
            this.cLabel11.Location = new System.Drawing.Point(23, 41);
            this.cLabel11.Name = "cLabel11";
            this.cLabel11.Size = new System.Drawing.Size(64, 13);
            this.cLabel11.TabIndex = 5;
            this.cLabel11.Text = "Ano Lectivo";
            // 
            // cAno
            // 
            this.cAno.AutoSort = true;
            this.cAno.CanHaveNull = true;
            this.cAno.ConstrutorVazio = false;
            this.cAno.DisableSearch = false;
            this.cAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cAno.FormattingEnabled = true;
            this.cAno.InListRefresh = false;
            this.cAno.Location = new System.Drawing.Point(97, 65);
            this.cAno.Name = "cAno";
            this.cAno.NullName = null;
            this.cAno.Size = new System.Drawing.Size(165, 21);
            this.cAno.TabIndex = 6;
            // 
            // cLabel12
            // 
            this.cLabel12.AutoSize = true;
            this.cLabel12.Location = new System.Drawing.Point(23, 68);
            this.cLabel12.Name = "cLabel12";
            this.cLabel12.Size = new System.Drawing.Size(26, 13);
            this.cLabel12.TabIndex = 7;
            this.cLabel12.Text = "Ano";
            // 
            // lPago
            // 
            this.lPago.AutoSize = true;
            this.lPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPago.ForeColor = System.Drawing.Color.Green;
            this.lPago.Location = new System.Drawing.Point(22, 379);
            this.lPago.Name = "lPago";
            this.lPago.Size = new System.Drawing.Size(41, 13);
            this.lPago.TabIndex = 8;
            this.lPago.Text = "label1";
            // 
            // ivPassarParaAluno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPassarParaAluno";
            this.Size = new System.Drawing.Size(444, 485);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEncarregado;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNomeEncarregado;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTelemovel;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTelefone;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTelTrabalho;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtEmail;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCliente;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNomeCliente;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel9;
        private QuabeLor.Forms.Common.MioBotao btnCliente;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNContrib;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel10;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cAno;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel12;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox CAnoLecivo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel11;
        private System.Windows.Forms.Label lPago;
    }
}
