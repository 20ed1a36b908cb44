namespace QuabeLor.SIGE3.Gestor.Fecho_Caixa
{
    partial class frmContarValorEmCaixa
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud001 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.nud002 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud010 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud005 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud050 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud020 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud200 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud100 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud1000 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud500 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel10 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud5000 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel11 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud2000 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel12 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel13 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud50000 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel14 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud20000 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel15 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nud10000 = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel16 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel17 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.cLabel18 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtMB = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.txtCheques = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.txtSenhas = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nud001)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud002)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud010)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud005)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud050)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud020)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud500)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud5000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud2000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud50000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud20000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud10000)).BeginInit();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhas)).BeginInit();
            this.SuspendLayout();
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(21, 24);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(34, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "0.01€";
            // 
            // nud001
            // 
            this.nud001.Location = new System.Drawing.Point(70, 22);
            this.nud001.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud001.Name = "nud001";
            this.nud001.ShowMoney = false;
            this.nud001.Size = new System.Drawing.Size(60, 20);
            this.nud001.TabIndex = 1;
            // 
            // nud002
            // 
            this.nud002.Location = new System.Drawing.Point(70, 48);
            this.nud002.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud002.Name = "nud002";
            this.nud002.ShowMoney = false;
            this.nud002.Size = new System.Drawing.Size(60, 20);
            this.nud002.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(21, 50);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(34, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "0.02€";
            // 
            // nud010
            // 
            this.nud010.Location = new System.Drawing.Point(70, 100);
            this.nud010.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud010.Name = "nud010";
            this.nud010.ShowMoney = false;
            this.nud010.Size = new System.Drawing.Size(60, 20);
            this.nud010.TabIndex = 7;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(21, 102);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(34, 13);
            this.cLabel3.TabIndex = 6;
            this.cLabel3.Text = "0.10€";
            // 
            // nud005
            // 
            this.nud005.Location = new System.Drawing.Point(70, 74);
            this.nud005.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud005.Name = "nud005";
            this.nud005.ShowMoney = false;
            this.nud005.Size = new System.Drawing.Size(60, 20);
            this.nud005.TabIndex = 5;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(21, 76);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(34, 13);
            this.cLabel4.TabIndex = 4;
            this.cLabel4.Text = "0.05€";
            // 
            // nud050
            // 
            this.nud050.Location = new System.Drawing.Point(70, 152);
            this.nud050.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud050.Name = "nud050";
            this.nud050.ShowMoney = false;
            this.nud050.Size = new System.Drawing.Size(60, 20);
            this.nud050.TabIndex = 11;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(21, 154);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(34, 13);
            this.cLabel5.TabIndex = 10;
            this.cLabel5.Text = "0.50€";
            // 
            // nud020
            // 
            this.nud020.Location = new System.Drawing.Point(70, 126);
            this.nud020.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud020.Name = "nud020";
            this.nud020.ShowMoney = false;
            this.nud020.Size = new System.Drawing.Size(60, 20);
            this.nud020.TabIndex = 9;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(21, 128);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(34, 13);
            this.cLabel6.TabIndex = 8;
            this.cLabel6.Text = "0.20€";
            // 
            // nud200
            // 
            this.nud200.Location = new System.Drawing.Point(70, 204);
            this.nud200.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud200.Name = "nud200";
            this.nud200.ShowMoney = false;
            this.nud200.Size = new System.Drawing.Size(60, 20);
            this.nud200.TabIndex = 15;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(36, 206);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(19, 13);
            this.cLabel7.TabIndex = 14;
            this.cLabel7.Text = "2€";
            // 
            // nud100
            // 
            this.nud100.Location = new System.Drawing.Point(70, 178);
            this.nud100.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud100.Name = "nud100";
            this.nud100.ShowMoney = false;
            this.nud100.Size = new System.Drawing.Size(60, 20);
            this.nud100.TabIndex = 13;
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(36, 180);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(19, 13);
            this.cLabel8.TabIndex = 12;
            this.cLabel8.Text = "1€";
            // 
            // nud1000
            // 
            this.nud1000.Location = new System.Drawing.Point(235, 48);
            this.nud1000.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud1000.Name = "nud1000";
            this.nud1000.ShowMoney = false;
            this.nud1000.Size = new System.Drawing.Size(62, 20);
            this.nud1000.TabIndex = 19;
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(198, 50);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(25, 13);
            this.cLabel9.TabIndex = 18;
            this.cLabel9.Text = "10€";
            // 
            // nud500
            // 
            this.nud500.Location = new System.Drawing.Point(235, 22);
            this.nud500.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud500.Name = "nud500";
            this.nud500.ShowMoney = false;
            this.nud500.Size = new System.Drawing.Size(62, 20);
            this.nud500.TabIndex = 17;
            // 
            // cLabel10
            // 
            this.cLabel10.AutoSize = true;
            this.cLabel10.Location = new System.Drawing.Point(204, 24);
            this.cLabel10.Name = "cLabel10";
            this.cLabel10.Size = new System.Drawing.Size(19, 13);
            this.cLabel10.TabIndex = 16;
            this.cLabel10.Text = "5€";
            // 
            // nud5000
            // 
            this.nud5000.Location = new System.Drawing.Point(235, 100);
            this.nud5000.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud5000.Name = "nud5000";
            this.nud5000.ShowMoney = false;
            this.nud5000.Size = new System.Drawing.Size(62, 20);
            this.nud5000.TabIndex = 23;
            // 
            // cLabel11
            // 
            this.cLabel11.AutoSize = true;
            this.cLabel11.Location = new System.Drawing.Point(198, 102);
            this.cLabel11.Name = "cLabel11";
            this.cLabel11.Size = new System.Drawing.Size(25, 13);
            this.cLabel11.TabIndex = 22;
            this.cLabel11.Text = "50€";
            // 
            // nud2000
            // 
            this.nud2000.Location = new System.Drawing.Point(235, 74);
            this.nud2000.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud2000.Name = "nud2000";
            this.nud2000.ShowMoney = false;
            this.nud2000.Size = new System.Drawing.Size(62, 20);
            this.nud2000.TabIndex = 21;
            // 
            // cLabel12
            // 
            this.cLabel12.AutoSize = true;
            this.cLabel12.Location = new System.Drawing.Point(198, 76);
            this.cLabel12.Name = "cLabel12";
            this.cLabel12.Size = new System.Drawing.Size(25, 13);
            this.cLabel12.TabIndex = 20;
            this.cLabel12.Text = "20€";
            // 
            // cLabel13
            // 
            this.cLabel13.AutoSize = true;
            this.cLabel13.Location = new System.Drawing.Point(9, 255);
            this.cLabel13.Name = "cLabel13";
            this.cLabel13.Size = new System.Drawing.Size(49, 13);
            this.cLabel13.TabIndex = 30;
            this.cLabel13.Text = "Cheques";
            // 
            // nud50000
            // 
            this.nud50000.Location = new System.Drawing.Point(235, 178);
            this.nud50000.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud50000.Name = "nud50000";
            this.nud50000.ShowMoney = false;
            this.nud50000.Size = new System.Drawing.Size(62, 20);
            this.nud50000.TabIndex = 29;
            // 
            // cLabel14
            // 
            this.cLabel14.AutoSize = true;
            this.cLabel14.Location = new System.Drawing.Point(192, 180);
            this.cLabel14.Name = "cLabel14";
            this.cLabel14.Size = new System.Drawing.Size(31, 13);
            this.cLabel14.TabIndex = 28;
            this.cLabel14.Text = "500€";
            // 
            // nud20000
            // 
            this.nud20000.Location = new System.Drawing.Point(235, 152);
            this.nud20000.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud20000.Name = "nud20000";
            this.nud20000.ShowMoney = false;
            this.nud20000.Size = new System.Drawing.Size(62, 20);
            this.nud20000.TabIndex = 27;
            // 
            // cLabel15
            // 
            this.cLabel15.AutoSize = true;
            this.cLabel15.Location = new System.Drawing.Point(192, 154);
            this.cLabel15.Name = "cLabel15";
            this.cLabel15.Size = new System.Drawing.Size(31, 13);
            this.cLabel15.TabIndex = 26;
            this.cLabel15.Text = "200€";
            // 
            // nud10000
            // 
            this.nud10000.Location = new System.Drawing.Point(235, 126);
            this.nud10000.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud10000.Name = "nud10000";
            this.nud10000.ShowMoney = false;
            this.nud10000.Size = new System.Drawing.Size(62, 20);
            this.nud10000.TabIndex = 25;
            // 
            // cLabel16
            // 
            this.cLabel16.AutoSize = true;
            this.cLabel16.Location = new System.Drawing.Point(192, 128);
            this.cLabel16.Name = "cLabel16";
            this.cLabel16.Size = new System.Drawing.Size(31, 13);
            this.cLabel16.TabIndex = 24;
            this.cLabel16.Text = "100€";
            // 
            // cLabel17
            // 
            this.cLabel17.AutoSize = true;
            this.cLabel17.Location = new System.Drawing.Point(193, 255);
            this.cLabel17.Name = "cLabel17";
            this.cLabel17.Size = new System.Drawing.Size(23, 13);
            this.cLabel17.TabIndex = 31;
            this.cLabel17.Text = "MB";
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.mioBotao2);
            this.cGroupBox1.Controls.Add(this.mioBotao1);
            this.cGroupBox1.Location = new System.Drawing.Point(2, 303);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(318, 49);
            this.cGroupBox1.TabIndex = 34;
            this.cGroupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = ((long)(0));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao2.Hash = "Cancel";
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(220, 16);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(89, 27);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = ((long)(0));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao1.Hash = "Ok";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(125, 16);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(89, 27);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotao1.UseVisualStyleBackColor = true;
            this.mioBotao1.Click += new System.EventHandler(this.mioBotao1_Click);
            // 
            // cLabel18
            // 
            this.cLabel18.AutoSize = true;
            this.cLabel18.Location = new System.Drawing.Point(9, 281);
            this.cLabel18.Name = "cLabel18";
            this.cLabel18.Size = new System.Drawing.Size(43, 13);
            this.cLabel18.TabIndex = 35;
            this.cLabel18.Text = "Senhas";
            // 
            // txtMB
            // 
            this.txtMB.Location = new System.Drawing.Point(237, 253);
            this.txtMB.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtMB.Name = "txtMB";
            this.txtMB.ShowMoney = false;
            this.txtMB.Size = new System.Drawing.Size(60, 20);
            this.txtMB.TabIndex = 36;
            // 
            // txtCheques
            // 
            this.txtCheques.Location = new System.Drawing.Point(70, 252);
            this.txtCheques.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtCheques.Name = "txtCheques";
            this.txtCheques.ShowMoney = false;
            this.txtCheques.Size = new System.Drawing.Size(60, 20);
            this.txtCheques.TabIndex = 37;
            // 
            // txtSenhas
            // 
            this.txtSenhas.Location = new System.Drawing.Point(70, 279);
            this.txtSenhas.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtSenhas.Name = "txtSenhas";
            this.txtSenhas.ShowMoney = false;
            this.txtSenhas.Size = new System.Drawing.Size(60, 20);
            this.txtSenhas.TabIndex = 38;
            // 
            // frmContarValorEmCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 367);
            this.Controls.Add(this.txtSenhas);
            this.Controls.Add(this.txtCheques);
            this.Controls.Add(this.txtMB);
            this.Controls.Add(this.cLabel18);
            this.Controls.Add(this.cGroupBox1);
            this.Controls.Add(this.cLabel17);
            this.Controls.Add(this.cLabel13);
            this.Controls.Add(this.nud50000);
            this.Controls.Add(this.cLabel14);
            this.Controls.Add(this.nud20000);
            this.Controls.Add(this.cLabel15);
            this.Controls.Add(this.nud10000);
            this.Controls.Add(this.cLabel16);
            this.Controls.Add(this.nud5000);
            this.Controls.Add(this.cLabel11);
            this.Controls.Add(this.nud2000);
            this.Controls.Add(this.cLabel12);
            this.Controls.Add(this.nud1000);
            this.Controls.Add(this.cLabel9);
            this.Controls.Add(this.nud500);
            this.Controls.Add(this.cLabel10);
            this.Controls.Add(this.nud200);
            this.Controls.Add(this.cLabel7);
            this.Controls.Add(this.nud100);
            this.Controls.Add(this.cLabel8);
            this.Controls.Add(this.nud050);
            this.Controls.Add(this.cLabel5);
            this.Controls.Add(this.nud020);
            this.Controls.Add(this.cLabel6);
            this.Controls.Add(this.nud010);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.nud005);
            this.Controls.Add(this.cLabel4);
            this.Controls.Add(this.nud002);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.nud001);
            this.Controls.Add(this.cLabel1);
            this.Name = "frmContarValorEmCaixa";
            this.Text = "Valores em caixa";
            ((System.ComponentModel.ISupportInitialize)(this.nud001)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud002)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud010)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud005)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud050)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud020)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud500)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud5000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud2000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud50000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud20000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud10000)).EndInit();
            this.cGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud001;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud002;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud010;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud005;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud050;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud020;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud200;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud100;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud1000;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel9;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud500;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel10;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud5000;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel11;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud2000;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel12;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel13;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud50000;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel14;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud20000;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel15;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nud10000;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel16;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel17;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel18;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown txtMB;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown txtCheques;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown txtSenhas;
    }
}
