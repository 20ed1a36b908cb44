namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas
{
    partial class ucAvenca
    {
        /// <summary> 
        /// Variável de designer necessária.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.cbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.sbProdutos = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbDescricao = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.cbInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.chkFim = new QuabeLor.Forms.Common.MioCheckBox();
            this.cbFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbPeriodicidade = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.cbTipo = new QuabeLor.Forms.Common.MioComboBox();
            this.gbDias = new QuabeLor.Forms.Containers.MioGroupBox();
            this.chkSab = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkSex = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkQui = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkQua = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkTer = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkSeg = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkDom = new QuabeLor.Forms.Common.MioCheckBox();
            this.sbPeriodicidade = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lGrupo = new QuabeLor.Forms.Common.MioLabel();
            this.tbDesconto = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.tbQuant = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cPrecoProprio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cnPrecoProprio = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.lblPreco = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cDescontoIrmaos = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.gbDias.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cnPrecoProprio)).BeginInit();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(3, 45);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(35, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Nome";
            // 
            // cbProduto
            // 
            this.cbProduto.AutoSort = true;
            this.cbProduto.CanHaveNull = false;
            this.cbProduto.ConstrutorVazio = false;
            this.cbProduto.DisableSearch = false;
            this.cbProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProduto.FormattingEnabled = true;
            this.cbProduto.InListRefresh = false;
            this.cbProduto.Location = new System.Drawing.Point(83, 42);
            this.cbProduto.Name = "cbProduto";
            this.cbProduto.NullName = "Nenhum";
            this.cbProduto.Size = new System.Drawing.Size(296, 21);
            this.cbProduto.TabIndex = 1;
            this.cbProduto.SelectedIndexChanged += new System.EventHandler(this.cbProduto_SelectedIndexChanged);
            // 
            // sbProdutos
            // 
            this.sbProdutos.Location = new System.Drawing.Point(385, 42);
            this.sbProdutos.Name = "sbProdutos";
            this.sbProdutos.Size = new System.Drawing.Size(21, 21);
            this.sbProdutos.TabIndex = 2;
            this.sbProdutos.Text = ">";
            this.sbProdutos.UseVisualStyleBackColor = true;
            this.sbProdutos.Click += new System.EventHandler(this.sbProdutos_Click);
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(3, 72);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(55, 13);
            this.mioLabel2.TabIndex = 3;
            this.mioLabel2.Text = "Descrição";
            // 
            // tbDescricao
            // 
            this.tbDescricao.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.String;
            this.tbDescricao.DecimalPlaces = 2;
            this.tbDescricao.HasSearchDelay = false;
            this.tbDescricao.HourFormat = "HH:MM";
            this.tbDescricao.Location = new System.Drawing.Point(83, 69);
            this.tbDescricao.Name = "tbDescricao";
            this.tbDescricao.Size = new System.Drawing.Size(323, 20);
            this.tbDescricao.TabIndex = 4;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(4, 23);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(37, 13);
            this.mioLabel3.TabIndex = 0;
            this.mioLabel3.Text = "Início:";
            // 
            // cbInicio
            // 
            this.cbInicio.CustomFormat = "dd-MM-yyyy";
            this.cbInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cbInicio.Location = new System.Drawing.Point(7, 40);
            this.cbInicio.Name = "cbInicio";
            this.cbInicio.Size = new System.Drawing.Size(85, 20);
            this.cbInicio.TabIndex = 1;
            this.cbInicio.ValueChanged += new System.EventHandler(this.cbInicio_ValueChanged);
            // 
            // chkFim
            // 
            this.chkFim.AutoSize = true;
            this.chkFim.Location = new System.Drawing.Point(112, 19);
            this.chkFim.Name = "chkFim";
            this.chkFim.Size = new System.Drawing.Size(45, 17);
            this.chkFim.TabIndex = 2;
            this.chkFim.Text = "Fim:";
            this.chkFim.UseVisualStyleBackColor = true;
            this.chkFim.CheckedChanged += new System.EventHandler(this.chkFim_CheckedChanged);
            // 
            // cbFim
            // 
            this.cbFim.CustomFormat = "dd-MM-yyyy";
            this.cbFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cbFim.Location = new System.Drawing.Point(112, 40);
            this.cbFim.Name = "cbFim";
            this.cbFim.Size = new System.Drawing.Size(85, 20);
            this.cbFim.TabIndex = 3;
            this.cbFim.ValueChanged += new System.EventHandler(this.cbInicio_ValueChanged);
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(233, 23);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(74, 13);
            this.mioLabel4.TabIndex = 4;
            this.mioLabel4.Text = "Periodicidade:";
            // 
            // cbPeriodicidade
            // 
            this.cbPeriodicidade.AutoSort = true;
            this.cbPeriodicidade.DoNotTranslate = true;
            this.cbPeriodicidade.DoNotTranslateEnums = false;
            this.cbPeriodicidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodicidade.FormattingEnabled = true;
            this.cbPeriodicidade.IsTranslated = false;
            this.cbPeriodicidade.Location = new System.Drawing.Point(236, 39);
            this.cbPeriodicidade.Name = "cbPeriodicidade";
            this.cbPeriodicidade.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbPeriodicidade.ShowSearchToolTip = true;
            this.cbPeriodicidade.Size = new System.Drawing.Size(141, 21);
            this.cbPeriodicidade.Sorter = null;
            this.cbPeriodicidade.TabIndex = 5;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(3, 126);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(62, 13);
            this.mioLabel5.TabIndex = 5;
            this.mioLabel5.Text = "Quantidade";
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(141, 126);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(53, 13);
            this.mioLabel6.TabIndex = 7;
            this.mioLabel6.Text = "Desconto";
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(262, 126);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(28, 13);
            this.mioLabel7.TabIndex = 9;
            this.mioLabel7.Text = "Tipo";
            this.mioLabel7.Click += new System.EventHandler(this.mioLabel7_Click);
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.DoNotTranslate = true;
            this.cbTipo.DoNotTranslateEnums = false;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.IsTranslated = false;
            this.cbTipo.Location = new System.Drawing.Point(299, 122);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTipo.ShowSearchToolTip = true;
            this.cbTipo.Size = new System.Drawing.Size(107, 21);
            this.cbTipo.Sorter = null;
            this.cbTipo.TabIndex = 10;
            this.cbTipo.SelectedIndexChanged += new System.EventHandler(this.cbTipo_SelectedIndexChanged);
            // 
            // gbDias
            // 
            this.gbDias.Controls.Add(this.chkSab);
            this.gbDias.Controls.Add(this.chkSex);
            this.gbDias.Controls.Add(this.chkQui);
            this.gbDias.Controls.Add(this.chkQua);
            this.gbDias.Controls.Add(this.chkTer);
            this.gbDias.Controls.Add(this.chkSeg);
            this.gbDias.Controls.Add(this.chkDom);
            this.gbDias.DoNotTranslate = false;
            this.gbDias.Location = new System.Drawing.Point(6, 240);
            this.gbDias.Name = "gbDias";
            this.gbDias.Size = new System.Drawing.Size(412, 46);
            this.gbDias.TabIndex = 2;
            this.gbDias.TabStop = false;
            this.gbDias.Text = "Dias da semana";
            // 
            // chkSab
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.Location = new System.Drawing.Point(358, 19);
            this.chkSab.Name = "chkSab";
            this.chkSab.Size = new System.Drawing.Size(45, 17);
            this.chkSab.TabIndex = 6;
            this.chkSab.Text = "Sab";
            this.chkSab.UseVisualStyleBackColor = true;
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.Location = new System.Drawing.Point(300, 19);
            this.chkSex.Name = "chkSex";
            this.chkSex.Size = new System.Drawing.Size(44, 17);
            this.chkSex.TabIndex = 5;
            this.chkSex.Text = "Sex";
            this.chkSex.UseVisualStyleBackColor = true;
            // 
            // chkQui
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.Location = new System.Drawing.Point(244, 19);
            this.chkQui.Name = "chkQui";
            this.chkQui.Size = new System.Drawing.Size(42, 17);
            this.chkQui.TabIndex = 4;
            this.chkQui.Text = "Qui";
            this.chkQui.UseVisualStyleBackColor = true;
            // 
            // chkQua
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.Location = new System.Drawing.Point(184, 19);
            this.chkQua.Name = "chkQua";
            this.chkQua.Size = new System.Drawing.Size(46, 17);
            this.chkQua.TabIndex = 3;
            this.chkQua.Text = "Qua";
            this.chkQua.UseVisualStyleBackColor = true;
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.Location = new System.Drawing.Point(128, 19);
            this.chkTer.Name = "chkTer";
            this.chkTer.Size = new System.Drawing.Size(42, 17);
            this.chkTer.TabIndex = 2;
            this.chkTer.Text = "Ter";
            this.chkTer.UseVisualStyleBackColor = true;
            // 
            // chkSeg
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.Location = new System.Drawing.Point(69, 19);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.Size = new System.Drawing.Size(45, 17);
            this.chkSeg.TabIndex = 1;
            this.chkSeg.Text = "Seg";
            this.chkSeg.UseVisualStyleBackColor = true;
            // 
            // chkDom
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.Location = new System.Drawing.Point(7, 19);
            this.chkDom.Name = "chkDom";
            this.chkDom.Size = new System.Drawing.Size(48, 17);
            this.chkDom.TabIndex = 0;
            this.chkDom.Text = "Dom";
            this.chkDom.UseVisualStyleBackColor = true;
            // 
            // sbPeriodicidade
            // 
            this.sbPeriodicidade.Location = new System.Drawing.Point(383, 38);
            this.sbPeriodicidade.Name = "sbPeriodicidade";
            this.sbPeriodicidade.Size = new System.Drawing.Size(21, 21);
            this.sbPeriodicidade.TabIndex = 6;
            this.sbPeriodicidade.Text = ">";
            this.sbPeriodicidade.UseVisualStyleBackColor = true;
            this.sbPeriodicidade.Click += new System.EventHandler(this.sbPeriodicidade_Click);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.cDescontoIrmaos);
            this.mioGroupBox1.Controls.Add(this.cbGrupo);
            this.mioGroupBox1.Controls.Add(this.lGrupo);
            this.mioGroupBox1.Controls.Add(this.tbDesconto);
            this.mioGroupBox1.Controls.Add(this.tbQuant);
            this.mioGroupBox1.Controls.Add(this.cPrecoProprio);
            this.mioGroupBox1.Controls.Add(this.cnPrecoProprio);
            this.mioGroupBox1.Controls.Add(this.lblPreco);
            this.mioGroupBox1.Controls.Add(this.mioLabel8);
            this.mioGroupBox1.Controls.Add(this.cbProduto);
            this.mioGroupBox1.Controls.Add(this.mioLabel1);
            this.mioGroupBox1.Controls.Add(this.sbProdutos);
            this.mioGroupBox1.Controls.Add(this.cbTipo);
            this.mioGroupBox1.Controls.Add(this.tbDescricao);
            this.mioGroupBox1.Controls.Add(this.mioLabel7);
            this.mioGroupBox1.Controls.Add(this.mioLabel2);
            this.mioGroupBox1.Controls.Add(this.mioLabel6);
            this.mioGroupBox1.Controls.Add(this.mioLabel5);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(7, 3);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(413, 154);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Produto";
            this.mioGroupBox1.Enter += new System.EventHandler(this.mioGroupBox1_Enter);
            // 
            // cbGrupo
            // 
            this.cbGrupo.AutoSort = true;
            this.cbGrupo.CanHaveNull = false;
            this.cbGrupo.ConstrutorVazio = false;
            this.cbGrupo.DisableSearch = false;
            this.cbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupo.FormattingEnabled = true;
            this.cbGrupo.InListRefresh = false;
            this.cbGrupo.Location = new System.Drawing.Point(83, 13);
            this.cbGrupo.Name = "cbGrupo";
            this.cbGrupo.NullName = "Nenhum";
            this.cbGrupo.Size = new System.Drawing.Size(296, 21);
            this.cbGrupo.TabIndex = 25;
            this.cbGrupo.SelectedIndexChanged += new System.EventHandler(this.cbGrupo_SelectedIndexChanged);
            // 
            // lGrupo
            // 
            this.lGrupo.AutoEllipsis = true;
            this.lGrupo.AutoSize = true;
            this.lGrupo.DoNotTranslate = false;
            this.lGrupo.IsTranslated = false;
            this.lGrupo.Location = new System.Drawing.Point(3, 16);
            this.lGrupo.Name = "lGrupo";
            this.lGrupo.Size = new System.Drawing.Size(35, 13);
            this.lGrupo.TabIndex = 24;
            this.lGrupo.Text = "Nome";
            // 
            // tbDesconto
            // 
            this.tbDesconto.DecimalPlaces = 2;
            this.tbDesconto.Location = new System.Drawing.Point(200, 124);
            this.tbDesconto.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.tbDesconto.Name = "tbDesconto";
            this.tbDesconto.ShowMoney = false;
            this.tbDesconto.Size = new System.Drawing.Size(47, 20);
            this.tbDesconto.TabIndex = 23;
            // 
            // tbQuant
            // 
            this.tbQuant.DecimalPlaces = 2;
            this.tbQuant.Location = new System.Drawing.Point(74, 124);
            this.tbQuant.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.tbQuant.Name = "tbQuant";
            this.tbQuant.ShowMoney = false;
            this.tbQuant.Size = new System.Drawing.Size(61, 20);
            this.tbQuant.TabIndex = 22;
            // 
            // cPrecoProprio
            // 
            this.cPrecoProprio.AutoSize = true;
            this.cPrecoProprio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cPrecoProprio.Location = new System.Drawing.Point(84, 97);
            this.cPrecoProprio.Name = "cPrecoProprio";
            this.cPrecoProprio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cPrecoProprio.Size = new System.Drawing.Size(89, 17);
            this.cPrecoProprio.TabIndex = 21;
            this.cPrecoProprio.Text = "Preço prórpio";
            this.cPrecoProprio.UseVisualStyleBackColor = true;
            // 
            // cnPrecoProprio
            // 
            this.cnPrecoProprio.DecimalPlaces = 2;
            this.cnPrecoProprio.Location = new System.Drawing.Point(179, 96);
            this.cnPrecoProprio.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.cnPrecoProprio.Name = "cnPrecoProprio";
            this.cnPrecoProprio.ShowMoney = false;
            this.cnPrecoProprio.Size = new System.Drawing.Size(87, 20);
            this.cnPrecoProprio.TabIndex = 20;
            // 
            // lblPreco
            // 
            this.lblPreco.AutoEllipsis = true;
            this.lblPreco.AutoSize = true;
            this.lblPreco.DoNotTranslate = false;
            this.lblPreco.IsTranslated = false;
            this.lblPreco.Location = new System.Drawing.Point(86, 101);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(0, 13);
            this.lblPreco.TabIndex = 12;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(3, 101);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(38, 13);
            this.mioLabel8.TabIndex = 11;
            this.mioLabel8.Text = "Preço:";
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.cbFim);
            this.mioGroupBox2.Controls.Add(this.mioLabel3);
            this.mioGroupBox2.Controls.Add(this.sbPeriodicidade);
            this.mioGroupBox2.Controls.Add(this.cbInicio);
            this.mioGroupBox2.Controls.Add(this.chkFim);
            this.mioGroupBox2.Controls.Add(this.cbPeriodicidade);
            this.mioGroupBox2.Controls.Add(this.mioLabel4);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(6, 163);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(413, 74);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Periodo de faturação";
            // 
            // cDescontoIrmaos
            // 
            this.cDescontoIrmaos.AutoSize = true;
            this.cDescontoIrmaos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cDescontoIrmaos.Location = new System.Drawing.Point(299, 97);
            this.cDescontoIrmaos.Name = "cDescontoIrmaos";
            this.cDescontoIrmaos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDescontoIrmaos.Size = new System.Drawing.Size(106, 17);
            this.cDescontoIrmaos.TabIndex = 26;
            this.cDescontoIrmaos.Text = "Desconto Irmãos";
            this.cDescontoIrmaos.UseVisualStyleBackColor = true;
            // 
            // ucAvenca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.gbDias);
            this.Name = "ucAvenca";
            this.Size = new System.Drawing.Size(429, 298);
            this.gbDias.ResumeLayout(false);
            this.gbDias.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cnPrecoProprio)).EndInit();
            this.mioGroupBox2.ResumeLayout(false);
            this.mioGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbProduto;
        private QuabeLor.Forms.Common.MioSpeedButton sbProdutos;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioTextBox tbDescricao;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioDateTimePicker cbInicio;
        private QuabeLor.Forms.Common.MioCheckBox chkFim;
        private QuabeLor.Forms.Common.MioDateTimePicker cbFim;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioComboBox cbPeriodicidade;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioComboBox cbTipo;
        private QuabeLor.Forms.Containers.MioGroupBox gbDias;
        private QuabeLor.Forms.Common.MioCheckBox chkSab;
        private QuabeLor.Forms.Common.MioCheckBox chkSex;
        private QuabeLor.Forms.Common.MioCheckBox chkQui;
        private QuabeLor.Forms.Common.MioCheckBox chkQua;
        private QuabeLor.Forms.Common.MioCheckBox chkTer;
        private QuabeLor.Forms.Common.MioCheckBox chkSeg;
        private QuabeLor.Forms.Common.MioCheckBox chkDom;
        private QuabeLor.Forms.Common.MioSpeedButton sbPeriodicidade;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.Common.MioLabel lblPreco;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cPrecoProprio;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown cnPrecoProprio;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown tbDesconto;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown tbQuant;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbGrupo;
        private QuabeLor.Forms.Common.MioLabel lGrupo;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cDescontoIrmaos;
    }
}
