namespace QuabeLor.SIGE3.Gestor.Utilizadores.Entidades
{
    partial class frmUsersAvencas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsersAvencas));
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOK = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEntityName = new QuabeLor.Forms.Common.MioLabel();
            this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
            this.gpbDiasSemana = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.chkDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.btnPeriodicidade = new QuabeLor.Forms.Common.MioBotao();
            this.cmbPeriodicidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkFim = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cdtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cdtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cDescontoIrmaos = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cPrecoProprio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cnPrecoProprio = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cmbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudDesconto = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudQuantidade = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.lblPreco = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioGroupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gpbDiasSemana.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cnPrecoProprio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantidade)).BeginInit();
            this.SuspendLayout();
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Controls.Add(this.botOK);
            this.mioGroupBox4.Controls.Add(this.botCancel);
            this.mioGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(0, 418);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(438, 46);
            this.mioGroupBox4.TabIndex = 25;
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
            this.botOK.Location = new System.Drawing.Point(276, 12);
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
            this.botCancel.Location = new System.Drawing.Point(357, 12);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.lblEntityName);
            this.panel1.Controls.Add(this.Progress);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 361);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 57);
            this.panel1.TabIndex = 26;
            // 
            // lblEntityName
            // 
            this.lblEntityName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEntityName.AutoEllipsis = true;
            this.lblEntityName.AutoSize = true;
            this.lblEntityName.DoNotTranslate = false;
            this.lblEntityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntityName.IsTranslated = false;
            this.lblEntityName.Location = new System.Drawing.Point(72, 37);
            this.lblEntityName.Name = "lblEntityName";
            this.lblEntityName.Size = new System.Drawing.Size(64, 13);
            this.lblEntityName.TabIndex = 28;
            this.lblEntityName.Text = "Utilizador:";
            // 
            // Progress
            // 
            this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress.Location = new System.Drawing.Point(60, 12);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(321, 16);
            this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress.TabIndex = 27;
            // 
            // gpbDiasSemana
            // 
            this.gpbDiasSemana.Controls.Add(this.chkDom);
            this.gpbDiasSemana.Controls.Add(this.chkSex);
            this.gpbDiasSemana.Controls.Add(this.chkTer);
            this.gpbDiasSemana.Controls.Add(this.chkQua);
            this.gpbDiasSemana.Controls.Add(this.chkSab);
            this.gpbDiasSemana.Controls.Add(this.chkQui);
            this.gpbDiasSemana.Controls.Add(this.chkSeg);
            this.gpbDiasSemana.Location = new System.Drawing.Point(9, 289);
            this.gpbDiasSemana.Name = "gpbDiasSemana";
            this.gpbDiasSemana.Size = new System.Drawing.Size(420, 57);
            this.gpbDiasSemana.TabIndex = 29;
            this.gpbDiasSemana.TabStop = false;
            this.gpbDiasSemana.Text = "Dias Semana";
            // 
            // chkDom
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDom.Location = new System.Drawing.Point(340, 23);
            this.chkDom.Name = "chkDom";
            this.chkDom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDom.Size = new System.Drawing.Size(48, 17);
            this.chkDom.TabIndex = 13;
            this.chkDom.Text = "Dom";
            this.chkDom.UseVisualStyleBackColor = true;
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex.Location = new System.Drawing.Point(237, 23);
            this.chkSex.Name = "chkSex";
            this.chkSex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSex.Size = new System.Drawing.Size(44, 17);
            this.chkSex.TabIndex = 12;
            this.chkSex.Text = "Sex";
            this.chkSex.UseVisualStyleBackColor = true;
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer.Location = new System.Drawing.Point(86, 23);
            this.chkTer.Name = "chkTer";
            this.chkTer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTer.Size = new System.Drawing.Size(42, 17);
            this.chkTer.TabIndex = 11;
            this.chkTer.Text = "Ter";
            this.chkTer.UseVisualStyleBackColor = true;
            // 
            // chkQua
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua.Location = new System.Drawing.Point(135, 23);
            this.chkQua.Name = "chkQua";
            this.chkQua.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQua.Size = new System.Drawing.Size(46, 17);
            this.chkQua.TabIndex = 10;
            this.chkQua.Text = "Qua";
            this.chkQua.UseVisualStyleBackColor = true;
            // 
            // chkSab
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSab.Location = new System.Drawing.Point(288, 23);
            this.chkSab.Name = "chkSab";
            this.chkSab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSab.Size = new System.Drawing.Size(45, 17);
            this.chkSab.TabIndex = 9;
            this.chkSab.Text = "Sab";
            this.chkSab.UseVisualStyleBackColor = true;
            // 
            // chkQui
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui.Location = new System.Drawing.Point(188, 23);
            this.chkQui.Name = "chkQui";
            this.chkQui.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQui.Size = new System.Drawing.Size(42, 17);
            this.chkQui.TabIndex = 8;
            this.chkQui.Text = "Qui";
            this.chkQui.UseVisualStyleBackColor = true;
            // 
            // chkSeg
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg.Location = new System.Drawing.Point(34, 23);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSeg.Size = new System.Drawing.Size(45, 17);
            this.chkSeg.TabIndex = 7;
            this.chkSeg.Text = "Seg";
            this.chkSeg.UseVisualStyleBackColor = true;
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.btnPeriodicidade);
            this.cGroupBox2.Controls.Add(this.cmbPeriodicidade);
            this.cGroupBox2.Controls.Add(this.cLabel8);
            this.cGroupBox2.Controls.Add(this.chkFim);
            this.cGroupBox2.Controls.Add(this.cdtFim);
            this.cGroupBox2.Controls.Add(this.cdtInicio);
            this.cGroupBox2.Controls.Add(this.cLabel7);
            this.cGroupBox2.Location = new System.Drawing.Point(9, 201);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(420, 79);
            this.cGroupBox2.TabIndex = 28;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Período de Faturação";
            // 
            // btnPeriodicidade
            // 
            this.btnPeriodicidade.CheckPermission = true;
            this.btnPeriodicidade.CommandID = ((long)(0));
            this.btnPeriodicidade.CommandKey = "";
            this.btnPeriodicidade.DefaultButton = false;
            this.btnPeriodicidade.Enabled2 = true;
            this.btnPeriodicidade.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnPeriodicidade.Hash = null;
            this.btnPeriodicidade.Icone = null;
            this.btnPeriodicidade.IconKey = null;
            this.btnPeriodicidade.Image = null;
            this.btnPeriodicidade.IsTranslated = false;
            this.btnPeriodicidade.Location = new System.Drawing.Point(379, 42);
            this.btnPeriodicidade.Name = "btnPeriodicidade";
            this.btnPeriodicidade.ShortcutText = "";
            this.btnPeriodicidade.ShowShortcut = false;
            this.btnPeriodicidade.Size = new System.Drawing.Size(29, 21);
            this.btnPeriodicidade.TabIndex = 6;
            this.btnPeriodicidade.Text = ">";
            this.btnPeriodicidade.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPeriodicidade.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPeriodicidade.UseVisualStyleBackColor = true;
            this.btnPeriodicidade.Click += new System.EventHandler(this.btnPeriodicidade_Click);
            // 
            // cmbPeriodicidade
            // 
            this.cmbPeriodicidade.AutoSort = true;
            this.cmbPeriodicidade.CanHaveNull = false;
            this.cmbPeriodicidade.ConstrutorVazio = false;
            this.cmbPeriodicidade.DisableSearch = false;
            this.cmbPeriodicidade.FormattingEnabled = true;
            this.cmbPeriodicidade.InListRefresh = false;
            this.cmbPeriodicidade.Location = new System.Drawing.Point(252, 42);
            this.cmbPeriodicidade.Name = "cmbPeriodicidade";
            this.cmbPeriodicidade.NullName = null;
            this.cmbPeriodicidade.Size = new System.Drawing.Size(121, 21);
            this.cmbPeriodicidade.TabIndex = 5;
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(249, 27);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(71, 13);
            this.cLabel8.TabIndex = 4;
            this.cLabel8.Text = "Periodicidade";
            // 
            // chkFim
            // 
            this.chkFim.AutoSize = true;
            this.chkFim.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFim.Location = new System.Drawing.Point(134, 26);
            this.chkFim.Name = "chkFim";
            this.chkFim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFim.Size = new System.Drawing.Size(42, 17);
            this.chkFim.TabIndex = 3;
            this.chkFim.Text = "Fim";
            this.chkFim.UseVisualStyleBackColor = true;
            this.chkFim.CheckedChanged += new System.EventHandler(this.chkFim_CheckedChanged);
            // 
            // cdtFim
            // 
            this.cdtFim.CustomFormat = "dd-MM-yyyy";
            this.cdtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtFim.Location = new System.Drawing.Point(134, 43);
            this.cdtFim.Name = "cdtFim";
            this.cdtFim.NullToToday = true;
            this.cdtFim.Size = new System.Drawing.Size(85, 20);
            this.cdtFim.TabIndex = 2;
            // 
            // cdtInicio
            // 
            this.cdtInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtInicio.Location = new System.Drawing.Point(21, 43);
            this.cdtInicio.Name = "cdtInicio";
            this.cdtInicio.NullToToday = true;
            this.cdtInicio.Size = new System.Drawing.Size(85, 20);
            this.cdtInicio.TabIndex = 1;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(18, 27);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(34, 13);
            this.cLabel7.TabIndex = 0;
            this.cLabel7.Text = "Início";
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cDescontoIrmaos);
            this.cGroupBox1.Controls.Add(this.cPrecoProprio);
            this.cGroupBox1.Controls.Add(this.cnPrecoProprio);
            this.cGroupBox1.Controls.Add(this.cmbGrupo);
            this.cGroupBox1.Controls.Add(this.cLabel9);
            this.cGroupBox1.Controls.Add(this.cmbTipo);
            this.cGroupBox1.Controls.Add(this.cLabel6);
            this.cGroupBox1.Controls.Add(this.nudDesconto);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.nudQuantidade);
            this.cGroupBox1.Controls.Add(this.lblPreco);
            this.cGroupBox1.Controls.Add(this.txtDescricao);
            this.cGroupBox1.Controls.Add(this.cmbProduto);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Location = new System.Drawing.Point(9, 8);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(420, 187);
            this.cGroupBox1.TabIndex = 27;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Produto";
            // 
            // cDescontoIrmaos
            // 
            this.cDescontoIrmaos.AutoSize = true;
            this.cDescontoIrmaos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cDescontoIrmaos.Location = new System.Drawing.Point(271, 161);
            this.cDescontoIrmaos.Name = "cDescontoIrmaos";
            this.cDescontoIrmaos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDescontoIrmaos.Size = new System.Drawing.Size(121, 17);
            this.cDescontoIrmaos.TabIndex = 16;
            this.cDescontoIrmaos.Text = "Desconto de Irmãos";
            this.cDescontoIrmaos.UseVisualStyleBackColor = true;
            // 
            // cPrecoProprio
            // 
            this.cPrecoProprio.AutoSize = true;
            this.cPrecoProprio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cPrecoProprio.Location = new System.Drawing.Point(215, 107);
            this.cPrecoProprio.Name = "cPrecoProprio";
            this.cPrecoProprio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cPrecoProprio.Size = new System.Drawing.Size(89, 17);
            this.cPrecoProprio.TabIndex = 15;
            this.cPrecoProprio.Text = "Preço próprio";
            this.cPrecoProprio.UseVisualStyleBackColor = true;
            // 
            // cnPrecoProprio
            // 
            this.cnPrecoProprio.DecimalPlaces = 2;
            this.cnPrecoProprio.Location = new System.Drawing.Point(310, 106);
            this.cnPrecoProprio.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.cnPrecoProprio.Name = "cnPrecoProprio";
            this.cnPrecoProprio.ShowMoney = false;
            this.cnPrecoProprio.Size = new System.Drawing.Size(87, 20);
            this.cnPrecoProprio.TabIndex = 14;
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.CanHaveNull = false;
            this.cmbGrupo.ConstrutorVazio = false;
            this.cmbGrupo.DisableSearch = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.InListRefresh = false;
            this.cmbGrupo.Location = new System.Drawing.Point(96, 25);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.NullName = null;
            this.cmbGrupo.Size = new System.Drawing.Size(301, 21);
            this.cmbGrupo.TabIndex = 13;
            this.cmbGrupo.SelectedIndexChanged += new System.EventHandler(this.cmbGrupo_SelectedIndexChanged);
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(18, 28);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(36, 13);
            this.cLabel9.TabIndex = 12;
            this.cLabel9.Text = "Grupo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(271, 132);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(126, 21);
            this.cmbTipo.TabIndex = 11;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(212, 135);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(28, 13);
            this.cLabel6.TabIndex = 10;
            this.cLabel6.Text = "Tipo";
            // 
            // nudDesconto
            // 
            this.nudDesconto.DecimalPlaces = 3;
            this.nudDesconto.Location = new System.Drawing.Point(96, 159);
            this.nudDesconto.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudDesconto.Name = "nudDesconto";
            this.nudDesconto.ShowMoney = false;
            this.nudDesconto.Size = new System.Drawing.Size(102, 20);
            this.nudDesconto.TabIndex = 9;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(18, 161);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(53, 13);
            this.cLabel5.TabIndex = 8;
            this.cLabel5.Text = "Desconto";
            // 
            // nudQuantidade
            // 
            this.nudQuantidade.DecimalPlaces = 2;
            this.nudQuantidade.Location = new System.Drawing.Point(96, 133);
            this.nudQuantidade.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudQuantidade.Name = "nudQuantidade";
            this.nudQuantidade.ShowMoney = false;
            this.nudQuantidade.Size = new System.Drawing.Size(102, 20);
            this.nudQuantidade.TabIndex = 7;
            // 
            // lblPreco
            // 
            this.lblPreco.AutoSize = true;
            this.lblPreco.Location = new System.Drawing.Point(93, 103);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(13, 13);
            this.lblPreco.TabIndex = 6;
            this.lblPreco.Text = "_";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(96, 76);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.OnlyNumbers = false;
            this.txtDescricao.Size = new System.Drawing.Size(301, 20);
            this.txtDescricao.TabIndex = 5;
            // 
            // cmbProduto
            // 
            this.cmbProduto.AutoSort = true;
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(96, 52);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(301, 21);
            this.cmbProduto.TabIndex = 4;
            this.cmbProduto.SelectedIndexChanged += new System.EventHandler(this.cmbProduto_SelectedIndexChanged);
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(18, 135);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(62, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Quantidade";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(18, 103);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(35, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Preço";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(18, 79);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(55, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Descrição";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(18, 55);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Produto";
            // 
            // frmUsersAvencas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 464);
            this.Controls.Add(this.gpbDiasSemana);
            this.Controls.Add(this.cGroupBox2);
            this.Controls.Add(this.cGroupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mioGroupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsersAvencas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmUsersAvencas";
            this.mioGroupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbDiasSemana.ResumeLayout(false);
            this.gpbDiasSemana.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cnPrecoProprio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantidade)).EndInit();
            this.ResumeLayout(false);

        }

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox4;
        private QuabeLor.Forms.Common.MioBotao botOK;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private System.Windows.Forms.Panel panel1;
        private QuabeLor.Forms.Common.MioLabel lblEntityName;
        private QuabeLor.Forms.Common.MioProgressBar Progress;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gpbDiasSemana;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkDom;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSex;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTer;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQua;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSab;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQui;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSeg;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private QuabeLor.Forms.Common.MioBotao btnPeriodicidade;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPeriodicidade;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cDescontoIrmaos;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cPrecoProprio;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown cnPrecoProprio;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbGrupo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel9;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudDesconto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudQuantidade;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblPreco;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
    }
}
