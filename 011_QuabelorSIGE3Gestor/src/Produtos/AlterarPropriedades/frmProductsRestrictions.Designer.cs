namespace QuabeLor.SIGE3.Gestor.Produtos.AlterarPropriedades
{
  partial class frmProductsRestrictions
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductsRestrictions));
      this.lblCurrentEntity = new QuabeLor.Forms.Common.MioLabel();
      this.lblEntityName = new QuabeLor.Forms.Common.MioLabel();
      this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
      this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
      this.botOK = new QuabeLor.Forms.Common.MioBotao();
      this.botCancel = new QuabeLor.Forms.Common.MioBotao();
      this.chkRetricaoActive = new QuabeLor.Forms.Common.MioCheckBox();
      this.rdbAdd = new QuabeLor.Forms.Common.MioRadioButton();
      this.rdbRemove = new QuabeLor.Forms.Common.MioRadioButton();
      this.lbEscalao = new QuabeLor.Forms.Common.MioLabel();
      this.cbEscalao = new QuabeLor.Forms.Common.MioComboBox();
      this.lbGrupo = new QuabeLor.Forms.Common.MioLabel();
      this.cbGrupo = new QuabeLor.Forms.Common.MioComboBox();
      this.lbUtilizador = new QuabeLor.Forms.Common.MioLabel();
      this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
      this.cbUtilizador = new QuabeLor.Forms.Common.MioComboBox();
      this.cbTipo = new QuabeLor.Forms.Common.MioComboBox();
      this.cbCiclo = new QuabeLor.Forms.Common.MioComboBox();
      this.cbAno = new QuabeLor.Forms.Common.MioComboBox();
      this.cbTurma = new QuabeLor.Forms.Common.MioComboBox();
      this.lblCiclo = new QuabeLor.Forms.Common.MioLabel();
      this.lblAno = new QuabeLor.Forms.Common.MioLabel();
      this.lblTurma = new QuabeLor.Forms.Common.MioLabel();
      this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
      this.rbNegarListaTodas = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
      this.rbAutorizarListaTodas = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
      this.rbNegarLista = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
      this.rbAutorizarLista = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
      this.lbArmazem = new QuabeLor.Forms.Common.MioLabel();
      this.cbArmazem = new QuabeLor.Forms.Common.MioComboBox();
      this.mioGroupBox4.SuspendLayout();
      this.cGroupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblCurrentEntity
      // 
      this.lblCurrentEntity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblCurrentEntity.AutoEllipsis = true;
      this.lblCurrentEntity.AutoSize = true;
      this.lblCurrentEntity.DoNotTranslate = false;
      this.lblCurrentEntity.IsTranslated = false;
      this.lblCurrentEntity.Location = new System.Drawing.Point(73, 240);
      this.lblCurrentEntity.Name = "lblCurrentEntity";
      this.lblCurrentEntity.Size = new System.Drawing.Size(10, 13);
      this.lblCurrentEntity.TabIndex = 17;
      this.lblCurrentEntity.Text = "-";
      // 
      // lblEntityName
      // 
      this.lblEntityName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblEntityName.AutoEllipsis = true;
      this.lblEntityName.AutoSize = true;
      this.lblEntityName.DoNotTranslate = false;
      this.lblEntityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEntityName.IsTranslated = false;
      this.lblEntityName.Location = new System.Drawing.Point(12, 240);
      this.lblEntityName.Name = "lblEntityName";
      this.lblEntityName.Size = new System.Drawing.Size(55, 13);
      this.lblEntityName.TabIndex = 16;
      this.lblEntityName.Text = "Produto:";
      // 
      // Progress
      // 
      this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.Progress.Location = new System.Drawing.Point(15, 211);
      this.Progress.Name = "Progress";
      this.Progress.Size = new System.Drawing.Size(401, 17);
      this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.Progress.TabIndex = 15;
      // 
      // mioGroupBox4
      // 
      this.mioGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.mioGroupBox4.Controls.Add(this.botOK);
      this.mioGroupBox4.Controls.Add(this.botCancel);
      this.mioGroupBox4.DoNotTranslate = false;
      this.mioGroupBox4.Location = new System.Drawing.Point(12, 256);
      this.mioGroupBox4.Name = "mioGroupBox4";
      this.mioGroupBox4.Size = new System.Drawing.Size(404, 46);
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
      this.botOK.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
      this.botOK.Hash = "Ok";
      this.botOK.Icone = ((System.Drawing.Icon)(resources.GetObject("botOK.Icone")));
      this.botOK.IconKey = null;
      this.botOK.Image = null;
      this.botOK.IsTranslated = false;
      this.botOK.Location = new System.Drawing.Point(242, 12);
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
      this.botCancel.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
      this.botCancel.Hash = "Cancel";
      this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
      this.botCancel.IconKey = null;
      this.botCancel.Image = null;
      this.botCancel.IsTranslated = false;
      this.botCancel.Location = new System.Drawing.Point(323, 12);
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
      // chkRetricaoActive
      // 
      this.chkRetricaoActive.AutoSize = true;
      this.chkRetricaoActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkRetricaoActive.Location = new System.Drawing.Point(15, 50);
      this.chkRetricaoActive.Name = "chkRetricaoActive";
      this.chkRetricaoActive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chkRetricaoActive.Size = new System.Drawing.Size(53, 17);
      this.chkRetricaoActive.TabIndex = 24;
      this.chkRetricaoActive.Text = "Ativar";
      this.chkRetricaoActive.UseVisualStyleBackColor = true;
      // 
      // rdbAdd
      // 
      this.rdbAdd.AutoSize = true;
      this.rdbAdd.Checked = true;
      this.rdbAdd.Location = new System.Drawing.Point(42, 13);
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
      this.rdbRemove.Location = new System.Drawing.Point(188, 13);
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
      this.lbEscalao.Location = new System.Drawing.Point(12, 164);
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
      this.cbEscalao.Location = new System.Drawing.Point(75, 161);
      this.cbEscalao.Name = "cbEscalao";
      this.cbEscalao.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbEscalao.ShowSearchToolTip = true;
      this.cbEscalao.Size = new System.Drawing.Size(241, 21);
      this.cbEscalao.Sorter = null;
      this.cbEscalao.TabIndex = 32;
      this.cbEscalao.SelectedIndexChanged += new System.EventHandler(this.cbEscalao_SelectedIndexChanged);
      // 
      // lbGrupo
      // 
      this.lbGrupo.AutoEllipsis = true;
      this.lbGrupo.AutoSize = true;
      this.lbGrupo.DoNotTranslate = false;
      this.lbGrupo.IsTranslated = false;
      this.lbGrupo.Location = new System.Drawing.Point(13, 164);
      this.lbGrupo.Name = "lbGrupo";
      this.lbGrupo.Size = new System.Drawing.Size(39, 13);
      this.lbGrupo.TabIndex = 31;
      this.lbGrupo.Text = "Grupo:";
      // 
      // cbGrupo
      // 
      this.cbGrupo.AutoSort = true;
      this.cbGrupo.DoNotTranslate = true;
      this.cbGrupo.DoNotTranslateEnums = false;
      this.cbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbGrupo.FormattingEnabled = true;
      this.cbGrupo.IsTranslated = false;
      this.cbGrupo.Location = new System.Drawing.Point(75, 161);
      this.cbGrupo.Name = "cbGrupo";
      this.cbGrupo.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbGrupo.ShowSearchToolTip = true;
      this.cbGrupo.Size = new System.Drawing.Size(241, 21);
      this.cbGrupo.Sorter = null;
      this.cbGrupo.TabIndex = 30;
      this.cbGrupo.SelectedIndexChanged += new System.EventHandler(this.cbGrupo_SelectedIndexChanged);
      // 
      // lbUtilizador
      // 
      this.lbUtilizador.AutoEllipsis = true;
      this.lbUtilizador.AutoSize = true;
      this.lbUtilizador.DoNotTranslate = false;
      this.lbUtilizador.IsTranslated = false;
      this.lbUtilizador.Location = new System.Drawing.Point(12, 164);
      this.lbUtilizador.Name = "lbUtilizador";
      this.lbUtilizador.Size = new System.Drawing.Size(53, 13);
      this.lbUtilizador.TabIndex = 29;
      this.lbUtilizador.Text = "Utilizador:";
      // 
      // mioLabel2
      // 
      this.mioLabel2.AutoEllipsis = true;
      this.mioLabel2.AutoSize = true;
      this.mioLabel2.DoNotTranslate = false;
      this.mioLabel2.IsTranslated = false;
      this.mioLabel2.Location = new System.Drawing.Point(13, 121);
      this.mioLabel2.Name = "mioLabel2";
      this.mioLabel2.Size = new System.Drawing.Size(31, 13);
      this.mioLabel2.TabIndex = 28;
      this.mioLabel2.Text = "Tipo:";
      // 
      // cbUtilizador
      // 
      this.cbUtilizador.AutoSort = true;
      this.cbUtilizador.DoNotTranslate = true;
      this.cbUtilizador.DoNotTranslateEnums = false;
      this.cbUtilizador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbUtilizador.FormattingEnabled = true;
      this.cbUtilizador.IsTranslated = false;
      this.cbUtilizador.Location = new System.Drawing.Point(75, 161);
      this.cbUtilizador.Name = "cbUtilizador";
      this.cbUtilizador.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbUtilizador.ShowSearchToolTip = true;
      this.cbUtilizador.Size = new System.Drawing.Size(241, 21);
      this.cbUtilizador.Sorter = null;
      this.cbUtilizador.TabIndex = 27;
      this.cbUtilizador.SelectedIndexChanged += new System.EventHandler(this.cbUtilizador_SelectedIndexChanged);
      // 
      // cbTipo
      // 
      this.cbTipo.AutoSort = true;
      this.cbTipo.DoNotTranslate = true;
      this.cbTipo.DoNotTranslateEnums = false;
      this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbTipo.FormattingEnabled = true;
      this.cbTipo.IsTranslated = false;
      this.cbTipo.Location = new System.Drawing.Point(75, 118);
      this.cbTipo.Name = "cbTipo";
      this.cbTipo.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbTipo.ShowSearchToolTip = true;
      this.cbTipo.Size = new System.Drawing.Size(241, 21);
      this.cbTipo.Sorter = null;
      this.cbTipo.TabIndex = 26;
      this.cbTipo.SelectedIndexChanged += new System.EventHandler(this.cbTipo_SelectedIndexChanged);
      // 
      // cbCiclo
      // 
      this.cbCiclo.AutoSort = true;
      this.cbCiclo.DoNotTranslate = true;
      this.cbCiclo.DoNotTranslateEnums = false;
      this.cbCiclo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCiclo.FormattingEnabled = true;
      this.cbCiclo.IsTranslated = false;
      this.cbCiclo.Location = new System.Drawing.Point(75, 161);
      this.cbCiclo.Name = "cbCiclo";
      this.cbCiclo.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbCiclo.ShowSearchToolTip = true;
      this.cbCiclo.Size = new System.Drawing.Size(241, 21);
      this.cbCiclo.Sorter = null;
      this.cbCiclo.TabIndex = 34;
      // 
      // cbAno
      // 
      this.cbAno.AutoSort = true;
      this.cbAno.DoNotTranslate = true;
      this.cbAno.DoNotTranslateEnums = false;
      this.cbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbAno.FormattingEnabled = true;
      this.cbAno.IsTranslated = false;
      this.cbAno.Location = new System.Drawing.Point(75, 161);
      this.cbAno.Name = "cbAno";
      this.cbAno.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbAno.ShowSearchToolTip = true;
      this.cbAno.Size = new System.Drawing.Size(241, 21);
      this.cbAno.Sorter = null;
      this.cbAno.TabIndex = 35;
      // 
      // cbTurma
      // 
      this.cbTurma.AutoSort = true;
      this.cbTurma.DoNotTranslate = true;
      this.cbTurma.DoNotTranslateEnums = false;
      this.cbTurma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbTurma.FormattingEnabled = true;
      this.cbTurma.IsTranslated = false;
      this.cbTurma.Location = new System.Drawing.Point(75, 161);
      this.cbTurma.Name = "cbTurma";
      this.cbTurma.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbTurma.ShowSearchToolTip = true;
      this.cbTurma.Size = new System.Drawing.Size(241, 21);
      this.cbTurma.Sorter = null;
      this.cbTurma.TabIndex = 36;
      // 
      // lblCiclo
      // 
      this.lblCiclo.AutoEllipsis = true;
      this.lblCiclo.AutoSize = true;
      this.lblCiclo.DoNotTranslate = false;
      this.lblCiclo.IsTranslated = false;
      this.lblCiclo.Location = new System.Drawing.Point(12, 164);
      this.lblCiclo.Name = "lblCiclo";
      this.lblCiclo.Size = new System.Drawing.Size(48, 13);
      this.lblCiclo.TabIndex = 37;
      this.lblCiclo.Text = "Ciclo:     ";
      // 
      // lblAno
      // 
      this.lblAno.AutoEllipsis = true;
      this.lblAno.AutoSize = true;
      this.lblAno.DoNotTranslate = false;
      this.lblAno.IsTranslated = false;
      this.lblAno.Location = new System.Drawing.Point(12, 164);
      this.lblAno.Name = "lblAno";
      this.lblAno.Size = new System.Drawing.Size(29, 13);
      this.lblAno.TabIndex = 38;
      this.lblAno.Text = "Ano:";
      // 
      // lblTurma
      // 
      this.lblTurma.AutoEllipsis = true;
      this.lblTurma.AutoSize = true;
      this.lblTurma.DoNotTranslate = false;
      this.lblTurma.IsTranslated = false;
      this.lblTurma.Location = new System.Drawing.Point(12, 164);
      this.lblTurma.Name = "lblTurma";
      this.lblTurma.Size = new System.Drawing.Size(40, 13);
      this.lblTurma.TabIndex = 39;
      this.lblTurma.Text = "Turma:";
      // 
      // cGroupBox1
      // 
      this.cGroupBox1.Controls.Add(this.rdbAdd);
      this.cGroupBox1.Controls.Add(this.rdbRemove);
      this.cGroupBox1.Location = new System.Drawing.Point(12, 4);
      this.cGroupBox1.Name = "cGroupBox1";
      this.cGroupBox1.Size = new System.Drawing.Size(402, 38);
      this.cGroupBox1.TabIndex = 40;
      this.cGroupBox1.TabStop = false;
      // 
      // rbNegarListaTodas
      // 
      this.rbNegarListaTodas.AutoSize = true;
      this.rbNegarListaTodas.Location = new System.Drawing.Point(218, 73);
      this.rbNegarListaTodas.Name = "rbNegarListaTodas";
      this.rbNegarListaTodas.Size = new System.Drawing.Size(196, 17);
      this.rbNegarListaTodas.TabIndex = 48;
      this.rbNegarListaTodas.TabStop = true;
      this.rbNegarListaTodas.Text = "Não Autorizar Lista todas Condições";
      this.rbNegarListaTodas.UseVisualStyleBackColor = true;
      // 
      // rbAutorizarListaTodas
      // 
      this.rbAutorizarListaTodas.AutoSize = true;
      this.rbAutorizarListaTodas.Location = new System.Drawing.Point(218, 50);
      this.rbAutorizarListaTodas.Name = "rbAutorizarListaTodas";
      this.rbAutorizarListaTodas.Size = new System.Drawing.Size(177, 17);
      this.rbAutorizarListaTodas.TabIndex = 47;
      this.rbAutorizarListaTodas.TabStop = true;
      this.rbAutorizarListaTodas.Text = "Autorizar Lista Todas Condições";
      this.rbAutorizarListaTodas.UseVisualStyleBackColor = true;
      // 
      // rbNegarLista
      // 
      this.rbNegarLista.AutoSize = true;
      this.rbNegarLista.Location = new System.Drawing.Point(92, 72);
      this.rbNegarLista.Name = "rbNegarLista";
      this.rbNegarLista.Size = new System.Drawing.Size(114, 17);
      this.rbNegarLista.TabIndex = 46;
      this.rbNegarLista.TabStop = true;
      this.rbNegarLista.Text = "Não Autorizar Lista";
      this.rbNegarLista.UseVisualStyleBackColor = true;
      // 
      // rbAutorizarLista
      // 
      this.rbAutorizarLista.AutoSize = true;
      this.rbAutorizarLista.Location = new System.Drawing.Point(92, 50);
      this.rbAutorizarLista.Name = "rbAutorizarLista";
      this.rbAutorizarLista.Size = new System.Drawing.Size(91, 17);
      this.rbAutorizarLista.TabIndex = 45;
      this.rbAutorizarLista.TabStop = true;
      this.rbAutorizarLista.Text = "Autorizar Lista";
      this.rbAutorizarLista.UseVisualStyleBackColor = true;
      // 
      // lbArmazem
      // 
      this.lbArmazem.AutoEllipsis = true;
      this.lbArmazem.AutoSize = true;
      this.lbArmazem.DoNotTranslate = false;
      this.lbArmazem.IsTranslated = false;
      this.lbArmazem.Location = new System.Drawing.Point(13, 164);
      this.lbArmazem.Name = "lbArmazem";
      this.lbArmazem.Size = new System.Drawing.Size(53, 13);
      this.lbArmazem.TabIndex = 49;
      this.lbArmazem.Text = "Armazém:";
      // 
      // cbArmazem
      // 
      this.cbArmazem.AutoSort = true;
      this.cbArmazem.DoNotTranslate = true;
      this.cbArmazem.DoNotTranslateEnums = false;
      this.cbArmazem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbArmazem.FormattingEnabled = true;
      this.cbArmazem.IsTranslated = false;
      this.cbArmazem.Location = new System.Drawing.Point(75, 161);
      this.cbArmazem.Name = "cbArmazem";
      this.cbArmazem.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbArmazem.ShowSearchToolTip = true;
      this.cbArmazem.Size = new System.Drawing.Size(241, 21);
      this.cbArmazem.Sorter = null;
      this.cbArmazem.TabIndex = 50;
      // 
      // frmProductsRestrictions
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(428, 314);
      this.Controls.Add(this.cbArmazem);
      this.Controls.Add(this.lbArmazem);
      this.Controls.Add(this.rbNegarListaTodas);
      this.Controls.Add(this.rbAutorizarListaTodas);
      this.Controls.Add(this.rbNegarLista);
      this.Controls.Add(this.rbAutorizarLista);
      this.Controls.Add(this.cGroupBox1);
      this.Controls.Add(this.lblTurma);
      this.Controls.Add(this.lblAno);
      this.Controls.Add(this.lblCiclo);
      this.Controls.Add(this.cbTurma);
      this.Controls.Add(this.cbAno);
      this.Controls.Add(this.cbCiclo);
      this.Controls.Add(this.lbEscalao);
      this.Controls.Add(this.cbEscalao);
      this.Controls.Add(this.lbGrupo);
      this.Controls.Add(this.cbGrupo);
      this.Controls.Add(this.lbUtilizador);
      this.Controls.Add(this.mioLabel2);
      this.Controls.Add(this.cbUtilizador);
      this.Controls.Add(this.cbTipo);
      this.Controls.Add(this.chkRetricaoActive);
      this.Controls.Add(this.lblCurrentEntity);
      this.Controls.Add(this.lblEntityName);
      this.Controls.Add(this.Progress);
      this.Controls.Add(this.mioGroupBox4);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmProductsRestrictions";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Restrições";
      this.mioGroupBox4.ResumeLayout(false);
      this.cGroupBox1.ResumeLayout(false);
      this.cGroupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private QuabeLor.Forms.Common.MioLabel lblCurrentEntity;
    private QuabeLor.Forms.Common.MioLabel lblEntityName;
    private QuabeLor.Forms.Common.MioProgressBar Progress;
    private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox4;
    private QuabeLor.Forms.Common.MioBotao botOK;
    private QuabeLor.Forms.Common.MioBotao botCancel;
    private QuabeLor.Forms.Common.MioCheckBox chkRetricaoActive;
    private QuabeLor.Forms.Common.MioRadioButton rdbAdd;
    private QuabeLor.Forms.Common.MioRadioButton rdbRemove;
    private QuabeLor.Forms.Common.MioLabel lbEscalao;
    private QuabeLor.Forms.Common.MioComboBox cbEscalao;
    private QuabeLor.Forms.Common.MioLabel lbGrupo;
    private QuabeLor.Forms.Common.MioComboBox cbGrupo;
    private QuabeLor.Forms.Common.MioLabel lbUtilizador;
    private QuabeLor.Forms.Common.MioLabel mioLabel2;
    private QuabeLor.Forms.Common.MioComboBox cbUtilizador;
    private QuabeLor.Forms.Common.MioComboBox cbTipo;
    private QuabeLor.Forms.Common.MioComboBox cbCiclo;
    private QuabeLor.Forms.Common.MioComboBox cbAno;
    private QuabeLor.Forms.Common.MioComboBox cbTurma;
    private QuabeLor.Forms.Common.MioLabel lblCiclo;
    private QuabeLor.Forms.Common.MioLabel lblAno;
    private QuabeLor.Forms.Common.MioLabel lblTurma;
    private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
    private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbNegarListaTodas;
    private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbAutorizarListaTodas;
    private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbNegarLista;
    private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbAutorizarLista;
    private QuabeLor.Forms.Common.MioLabel lbArmazem;
    private QuabeLor.Forms.Common.MioComboBox cbArmazem;
  }
}
