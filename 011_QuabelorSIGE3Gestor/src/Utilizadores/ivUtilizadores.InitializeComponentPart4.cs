namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public partial class ivUtilizadores
    {
        private void InitializeComponentPart4()
        {
            this.cbResidencia.Size = new System.Drawing.Size(392, 21);
            this.cbResidencia.TabIndex = 5;
            // 
            // cLabel57
            // 
            this.cLabel57.AutoSize = true;
            this.cLabel57.Location = new System.Drawing.Point(12, 97);
            this.cLabel57.Name = "cLabel57";
            this.cLabel57.Size = new System.Drawing.Size(60, 13);
            this.cLabel57.TabIndex = 4;
            this.cLabel57.Text = "Residência";
            // 
            // cbTipoUtente
            // 
            this.cbTipoUtente.AutoSort = true;
            this.cbTipoUtente.CanHaveNull = false;
            this.cbTipoUtente.ConstrutorVazio = false;
            this.cbTipoUtente.DisableSearch = false;
            this.cbTipoUtente.FormattingEnabled = true;
            this.cbTipoUtente.InListRefresh = false;
            this.cbTipoUtente.Location = new System.Drawing.Point(121, 57);
            this.cbTipoUtente.Name = "cbTipoUtente";
            this.cbTipoUtente.NullName = null;
            this.cbTipoUtente.Size = new System.Drawing.Size(392, 21);
            this.cbTipoUtente.TabIndex = 3;
            // 
            // cLabel56
            // 
            this.cLabel56.AutoSize = true;
            this.cLabel56.Location = new System.Drawing.Point(12, 60);
            this.cLabel56.Name = "cLabel56";
            this.cLabel56.Size = new System.Drawing.Size(78, 13);
            this.cLabel56.TabIndex = 2;
            this.cLabel56.Text = "Tipo de Utente";
            // 
            // cbEntidade
            // 
            this.cbEntidade.AutoSort = true;
            this.cbEntidade.CanHaveNull = false;
            this.cbEntidade.ConstrutorVazio = false;
            this.cbEntidade.DisableSearch = false;
            this.cbEntidade.FormattingEnabled = true;
            this.cbEntidade.InListRefresh = false;
            this.cbEntidade.Location = new System.Drawing.Point(121, 21);
            this.cbEntidade.Name = "cbEntidade";
            this.cbEntidade.NullName = null;
            this.cbEntidade.Size = new System.Drawing.Size(392, 21);
            this.cbEntidade.TabIndex = 1;
            // 
            // cLabel55
            // 
            this.cLabel55.AutoSize = true;
            this.cLabel55.Location = new System.Drawing.Point(12, 24);
            this.cLabel55.Name = "cLabel55";
            this.cLabel55.Size = new System.Drawing.Size(49, 13);
            this.cLabel55.TabIndex = 0;
            this.cLabel55.Text = "Entidade";
            // 
            // tabAcessosAdicionais
            // 
            this.tabAcessosAdicionais.Controls.Add(this.lvRegraAdicional1);
            this.tabAcessosAdicionais.Location = new System.Drawing.Point(4, 61);
            this.tabAcessosAdicionais.Name = "tabAcessosAdicionais";
            this.tabAcessosAdicionais.Padding = new System.Windows.Forms.Padding(1);
            this.tabAcessosAdicionais.Size = new System.Drawing.Size(426, 415);
            this.tabAcessosAdicionais.TabIndex = 12;
            this.tabAcessosAdicionais.Text = "Acessos Adicionais";
            this.tabAcessosAdicionais.UseVisualStyleBackColor = true;
            // 
            // lvRegraAdicional1
            // 
            this.lvRegraAdicional1.AutoLoadRelatoriosContexto = false;
            this.lvRegraAdicional1.CanClose = false;
            this.lvRegraAdicional1.CanDelete = true;
            this.lvRegraAdicional1.CanEdit = true;
            this.lvRegraAdicional1.CanNew = true;
            this.lvRegraAdicional1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRegraAdicional1.HideApagar = false;
            this.lvRegraAdicional1.HideEdit = false;
            this.lvRegraAdicional1.HideFechar = true;
            this.lvRegraAdicional1.HideNew = false;
            this.lvRegraAdicional1.Icon = null;
            this.lvRegraAdicional1.Location = new System.Drawing.Point(1, 1);
            this.lvRegraAdicional1.Margin = new System.Windows.Forms.Padding(5);
            this.lvRegraAdicional1.Name = "lvRegraAdicional1";
            this.lvRegraAdicional1.NodeObject = null;
            this.lvRegraAdicional1.Padding = new System.Windows.Forms.Padding(5);
            this.lvRegraAdicional1.ParentObject = null;
            this.lvRegraAdicional1.ShowButtons = true;
            this.lvRegraAdicional1.ShowSearsh = false;
            this.lvRegraAdicional1.Size = new System.Drawing.Size(424, 413);
            this.lvRegraAdicional1.TabIndex = 5;
            this.lvRegraAdicional1.Title = "Regras Acesso Utilizador";
            this.lvRegraAdicional1.ToolStripVisible = false;
            // 
            // tabEntidades
            // 
            this.tabEntidades.Controls.Add(this.lvUtilizadorEntidade1);
            this.tabEntidades.Location = new System.Drawing.Point(4, 61);
            this.tabEntidades.Name = "tabEntidades";
            this.tabEntidades.Padding = new System.Windows.Forms.Padding(3);
            this.tabEntidades.Size = new System.Drawing.Size(426, 415);
            this.tabEntidades.TabIndex = 16;
            this.tabEntidades.Text = "Entidades";
            this.tabEntidades.UseVisualStyleBackColor = true;
            // 
            // lvUtilizadorEntidade1
            // 
            this.lvUtilizadorEntidade1.AutoLoadRelatoriosContexto = false;
            this.lvUtilizadorEntidade1.CanClose = true;
            this.lvUtilizadorEntidade1.CanDelete = true;
            this.lvUtilizadorEntidade1.CanEdit = true;
            this.lvUtilizadorEntidade1.CanNew = true;
            this.lvUtilizadorEntidade1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvUtilizadorEntidade1.HideApagar = false;
            this.lvUtilizadorEntidade1.HideEdit = false;
            this.lvUtilizadorEntidade1.HideFechar = true;
            this.lvUtilizadorEntidade1.HideNew = false;
            this.lvUtilizadorEntidade1.Icon = null;
            this.lvUtilizadorEntidade1.Location = new System.Drawing.Point(3, 3);
            this.lvUtilizadorEntidade1.Margin = new System.Windows.Forms.Padding(5);
            this.lvUtilizadorEntidade1.Name = "lvUtilizadorEntidade1";
            this.lvUtilizadorEntidade1.NodeObject = null;
            this.lvUtilizadorEntidade1.Padding = new System.Windows.Forms.Padding(5);
            this.lvUtilizadorEntidade1.ParentObject = null;
            this.lvUtilizadorEntidade1.ShowButtons = true;
            this.lvUtilizadorEntidade1.ShowSearsh = false;
            this.lvUtilizadorEntidade1.Size = new System.Drawing.Size(420, 409);
            this.lvUtilizadorEntidade1.TabIndex = 0;
            this.lvUtilizadorEntidade1.Title = "Entidades";
            this.lvUtilizadorEntidade1.ToolStripVisible = false;
            // 
            // tabBiometria
            // 
            this.tabBiometria.Controls.Add(this.mioPanel2);
            this.tabBiometria.Controls.Add(this.mioPanel3);
            this.tabBiometria.Location = new System.Drawing.Point(4, 61);
            this.tabBiometria.Name = "tabBiometria";
            this.tabBiometria.Padding = new System.Windows.Forms.Padding(3);
            this.tabBiometria.Size = new System.Drawing.Size(426, 415);
            this.tabBiometria.TabIndex = 17;
            this.tabBiometria.Text = "Biometria";
            this.tabBiometria.UseVisualStyleBackColor = true;
            // 
            // mioPanel2
            // 
            this.mioPanel2.Controls.Add(this.lvUtilizadorTerminalInfo1);
            this.mioPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPanel2.Location = new System.Drawing.Point(221, 3);
            this.mioPanel2.Name = "mioPanel2";
            this.mioPanel2.Size = new System.Drawing.Size(202, 409);
            this.mioPanel2.TabIndex = 19;
            // 
            // lvUtilizadorTerminalInfo1
            // 
            this.lvUtilizadorTerminalInfo1.AutoLoadRelatoriosContexto = false;
            this.lvUtilizadorTerminalInfo1.CanClose = false;
            this.lvUtilizadorTerminalInfo1.CanDelete = false;
            this.lvUtilizadorTerminalInfo1.CanEdit = false;
            this.lvUtilizadorTerminalInfo1.CanNew = false;
            this.lvUtilizadorTerminalInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvUtilizadorTerminalInfo1.HideApagar = true;
            this.lvUtilizadorTerminalInfo1.HideEdit = true;
            this.lvUtilizadorTerminalInfo1.HideFechar = true;
            this.lvUtilizadorTerminalInfo1.HideNew = true;
            this.lvUtilizadorTerminalInfo1.Icon = null;
            this.lvUtilizadorTerminalInfo1.Location = new System.Drawing.Point(0, 0);
            this.lvUtilizadorTerminalInfo1.Name = "lvUtilizadorTerminalInfo1";
            this.lvUtilizadorTerminalInfo1.NodeObject = null;
            this.lvUtilizadorTerminalInfo1.Padding = new System.Windows.Forms.Padding(5);
            this.lvUtilizadorTerminalInfo1.ParentObject = null;
            this.lvUtilizadorTerminalInfo1.ShowButtons = false;
            this.lvUtilizadorTerminalInfo1.ShowSearsh = false;
            this.lvUtilizadorTerminalInfo1.Size = new System.Drawing.Size(202, 409);
            this.lvUtilizadorTerminalInfo1.TabIndex = 0;
            this.lvUtilizadorTerminalInfo1.Title = "Utilizador Terminal - Info";
            this.lvUtilizadorTerminalInfo1.ToolStripVisible = false;
            // 
            // mioPanel3
            // 
            this.mioPanel3.Controls.Add(this.lModoUtilizacao);
            this.mioPanel3.Controls.Add(this.cBioUtilizacao);
            this.mioPanel3.Controls.Add(this.lBioDedos);
            this.mioPanel3.Controls.Add(this.lBioCartao);
            this.mioPanel3.Controls.Add(this.lBioInfoDedos);
            this.mioPanel3.Controls.Add(this.lBioInfoCartao);
            this.mioPanel3.Controls.Add(this.gValidade);
            this.mioPanel3.Controls.Add(this.cBioPass);
            this.mioPanel3.Controls.Add(this.lBioPass);
            this.mioPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.mioPanel3.Location = new System.Drawing.Point(3, 3);
            this.mioPanel3.Name = "mioPanel3";
            this.mioPanel3.Size = new System.Drawing.Size(218, 409);
            this.mioPanel3.TabIndex = 18;
            // 
            // lModoUtilizacao
            // 
            this.lModoUtilizacao.AutoSize = true;
            this.lModoUtilizacao.Location = new System.Drawing.Point(18, 201);
            this.lModoUtilizacao.Name = "lModoUtilizacao";
            this.lModoUtilizacao.Size = new System.Drawing.Size(96, 13);
            this.lModoUtilizacao.TabIndex = 3;
            this.lModoUtilizacao.Text = "Modo de utilização";
            // 
            // cBioUtilizacao
            // 
            this.cBioUtilizacao.AutoSort = true;
            this.cBioUtilizacao.CanHaveNull = false;
            this.cBioUtilizacao.ConstrutorVazio = false;
            this.cBioUtilizacao.DisableSearch = false;
            this.cBioUtilizacao.FormattingEnabled = true;
            this.cBioUtilizacao.InListRefresh = false;
            this.cBioUtilizacao.Location = new System.Drawing.Point(17, 217);
            this.cBioUtilizacao.Name = "cBioUtilizacao";
            this.cBioUtilizacao.NullName = null;
            this.cBioUtilizacao.Size = new System.Drawing.Size(180, 21);
            this.cBioUtilizacao.TabIndex = 4;
            this.cBioUtilizacao.SelectedIndexChanged += new System.EventHandler(this.cBioUtilizacao_SelectedIndexChanged);
            // 
            // lBioDedos
            // 
            this.lBioDedos.AutoSize = true;
            this.lBioDedos.Location = new System.Drawing.Point(173, 291);
            this.lBioDedos.Name = "lBioDedos";
            this.lBioDedos.Size = new System.Drawing.Size(13, 13);
            this.lBioDedos.TabIndex = 8;
            this.lBioDedos.Text = "2";
            // 
            // lBioCartao
            // 
            this.lBioCartao.AutoSize = true;
            this.lBioCartao.Location = new System.Drawing.Point(173, 269);
            this.lBioCartao.Name = "lBioCartao";
            this.lBioCartao.Size = new System.Drawing.Size(24, 13);
            this.lBioCartao.TabIndex = 6;
            this.lBioCartao.Text = "Sim";
            this.lBioCartao.Click += new System.EventHandler(this.lBioCartao_Click);
            // 
            // lBioInfoDedos
            // 
            this.lBioInfoDedos.AutoSize = true;
            this.lBioInfoDedos.Location = new System.Drawing.Point(18, 291);
            this.lBioInfoDedos.Name = "lBioInfoDedos";
            this.lBioInfoDedos.Size = new System.Drawing.Size(66, 13);
            this.lBioInfoDedos.TabIndex = 7;
            this.lBioInfoDedos.Text = "Nº de dedos";
            // 
            // lBioInfoCartao
            // 
            this.lBioInfoCartao.AutoSize = true;
            this.lBioInfoCartao.Location = new System.Drawing.Point(18, 269);
            this.lBioInfoCartao.Name = "lBioInfoCartao";
            this.lBioInfoCartao.Size = new System.Drawing.Size(102, 13);
            this.lBioInfoCartao.TabIndex = 5;
            this.lBioInfoCartao.Text = "Pode usar só cartão";
            // 
            // gValidade
            // 
            this.gValidade.Controls.Add(this.cBioUsaData);
            this.gValidade.Controls.Add(this.cBioFim);
            this.gValidade.Controls.Add(this.cBioInicio);
            this.gValidade.Controls.Add(this.lBioFim);
            this.gValidade.Controls.Add(this.lBioInicio);
            this.gValidade.DoNotTranslate = false;
            this.gValidade.Location = new System.Drawing.Point(17, 54);
            this.gValidade.Name = "gValidade";
            this.gValidade.Size = new System.Drawing.Size(179, 124);
            this.gValidade.TabIndex = 2;
            this.gValidade.TabStop = false;
            this.gValidade.Text = "Validade";
            // 
            // cBioUsaData
            // 
            this.cBioUsaData.AutoSize = true;
            this.cBioUsaData.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cBioUsaData.Location = new System.Drawing.Point(69, 24);
            this.cBioUsaData.Name = "cBioUsaData";
            this.cBioUsaData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cBioUsaData.Size = new System.Drawing.Size(89, 17);
            this.cBioUsaData.TabIndex = 0;
            this.cBioUsaData.Text = "Usa Validade";
            this.cBioUsaData.UseVisualStyleBackColor = true;
            // 
            // cBioFim
            // 
            this.cBioFim.CustomFormat = "dd-MM-yyyy";
            this.cBioFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cBioFim.Location = new System.Drawing.Point(69, 88);
            this.cBioFim.Name = "cBioFim";
            this.cBioFim.NullToToday = true;
            this.cBioFim.Size = new System.Drawing.Size(90, 20);
            this.cBioFim.TabIndex = 4;
            // 
            // cBioInicio
            // 
            this.cBioInicio.CustomFormat = "dd-MM-yyyy";
            this.cBioInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cBioInicio.Location = new System.Drawing.Point(69, 57);
            this.cBioInicio.Name = "cBioInicio";
            this.cBioInicio.NullToToday = true;
            this.cBioInicio.Size = new System.Drawing.Size(90, 20);
            this.cBioInicio.TabIndex = 2;
            // 
            // lBioFim
            // 
            this.lBioFim.AutoSize = true;
            this.lBioFim.Location = new System.Drawing.Point(20, 94);
            this.lBioFim.Name = "lBioFim";
            this.lBioFim.Size = new System.Drawing.Size(23, 13);
            this.lBioFim.TabIndex = 3;
            this.lBioFim.Text = "Fim";
            // 
            // lBioInicio
            // 
            this.lBioInicio.AutoSize = true;
            this.lBioInicio.Location = new System.Drawing.Point(20, 63);
            this.lBioInicio.Name = "lBioInicio";
            this.lBioInicio.Size = new System.Drawing.Size(32, 13);
            this.lBioInicio.TabIndex = 1;
            this.lBioInicio.Text = "Inicio";
            // 
            // cBioPass
            // 
            this.cBioPass.Location = new System.Drawing.Point(86, 25);
            this.cBioPass.Name = "cBioPass";
            this.cBioPass.OnlyNumbers = false;
            this.cBioPass.PasswordChar = '*';
            this.cBioPass.Size = new System.Drawing.Size(110, 20);
            this.cBioPass.TabIndex = 1;
            // 
            // lBioPass
            // 
            this.lBioPass.AutoSize = true;
            this.lBioPass.Location = new System.Drawing.Point(18, 28);
            this.lBioPass.Name = "lBioPass";
            this.lBioPass.Size = new System.Drawing.Size(53, 13);
            this.lBioPass.TabIndex = 0;
            this.lBioPass.Text = "Password";
            // 
            // tabMarcacaoAutomatica
            // 
            this.tabMarcacaoAutomatica.Controls.Add(this.lvMarcacaoRefeicoes);
            this.tabMarcacaoAutomatica.Location = new System.Drawing.Point(4, 61);
            this.tabMarcacaoAutomatica.Margin = new System.Windows.Forms.Padding(2);
            this.tabMarcacaoAutomatica.Name = "tabMarcacaoAutomatica";
            this.tabMarcacaoAutomatica.Padding = new System.Windows.Forms.Padding(2);
            this.tabMarcacaoAutomatica.Size = new System.Drawing.Size(426, 415);
            this.tabMarcacaoAutomatica.TabIndex = 18;
            this.tabMarcacaoAutomatica.Text = "Marcação de refeições";
            this.tabMarcacaoAutomatica.UseVisualStyleBackColor = true;
            // 
            // lvMarcacaoRefeicoes
            // 
            this.lvMarcacaoRefeicoes.AutoLoadRelatoriosContexto = false;
            this.lvMarcacaoRefeicoes.CanClose = false;
            this.lvMarcacaoRefeicoes.CanDelete = true;
            this.lvMarcacaoRefeicoes.CanEdit = true;
            this.lvMarcacaoRefeicoes.CanNew = true;
            this.lvMarcacaoRefeicoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMarcacaoRefeicoes.HideApagar = false;
            this.lvMarcacaoRefeicoes.HideEdit = false;
            this.lvMarcacaoRefeicoes.HideFechar = true;
            this.lvMarcacaoRefeicoes.HideNew = false;
            this.lvMarcacaoRefeicoes.Icon = null;
            this.lvMarcacaoRefeicoes.Location = new System.Drawing.Point(2, 2);
            this.lvMarcacaoRefeicoes.Margin = new System.Windows.Forms.Padding(4);
            this.lvMarcacaoRefeicoes.Name = "lvMarcacaoRefeicoes";
            this.lvMarcacaoRefeicoes.NodeObject = null;
            this.lvMarcacaoRefeicoes.Padding = new System.Windows.Forms.Padding(5);
            this.lvMarcacaoRefeicoes.ParentObject = null;
            this.lvMarcacaoRefeicoes.ShowButtons = true;
            this.lvMarcacaoRefeicoes.ShowSearsh = false;
            this.lvMarcacaoRefeicoes.Size = new System.Drawing.Size(422, 411);
            this.lvMarcacaoRefeicoes.TabIndex = 0;
            this.lvMarcacaoRefeicoes.Title = null;
            this.lvMarcacaoRefeicoes.ToolStripVisible = false;
            // 
            // cGroupBox11
            // 
            this.cGroupBox11.Controls.Add(this.btnDisciplinas);
            this.cGroupBox11.Controls.Add(this.btnCopiaHorarioTurma);
            this.cGroupBox11.Controls.Add(this.chkHorarioTurma);
            this.cGroupBox11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cGroupBox11.Location = new System.Drawing.Point(6, 204);
            this.cGroupBox11.Name = "cGroupBox11";
            this.cGroupBox11.Size = new System.Drawing.Size(414, 117);
            this.cGroupBox11.TabIndex = 2;
            this.cGroupBox11.TabStop = false;
            this.cGroupBox11.Text = "Horário";
            // 
            // btnDisciplinas
            // 
            this.btnDisciplinas.CheckPermission = true;
            this.btnDisciplinas.CommandID = 0L;
            this.btnDisciplinas.CommandKey = "";
            this.btnDisciplinas.DefaultButton = false;
            this.btnDisciplinas.Enabled2 = true;
            this.btnDisciplinas.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.btiNormal;
            this.btnDisciplinas.Hash = null;
            this.btnDisciplinas.Icone = null;
            this.btnDisciplinas.IconKey = null;
            this.btnDisciplinas.Image = null;
            this.btnDisciplinas.IsTranslated = false;
            this.btnDisciplinas.Location = new System.Drawing.Point(354, 73);
            this.btnDisciplinas.Name = "btnDisciplinas";
            this.btnDisciplinas.ShortcutText = "";
            this.btnDisciplinas.ShowShortcut = false;
            this.btnDisciplinas.Size = new System.Drawing.Size(155, 28);
            this.btnDisciplinas.TabIndex = 2;
            this.btnDisciplinas.Text = "Disciplinas";
            this.btnDisciplinas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDisciplinas.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.btnNewItem;
            this.btnDisciplinas.UseVisualStyleBackColor = true;
            this.btnDisciplinas.Click += new System.EventHandler(this.btnDisciplinas_Click);
            // 
            // btnCopiaHorarioTurma
            // 
            this.btnCopiaHorarioTurma.CheckPermission = true;
            this.btnCopiaHorarioTurma.CommandID = 0L;
            this.btnCopiaHorarioTurma.CommandKey = "";
            this.btnCopiaHorarioTurma.DefaultButton = false;
            this.btnCopiaHorarioTurma.Enabled2 = true;
            this.btnCopiaHorarioTurma.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.btiNormal;
            this.btnCopiaHorarioTurma.Hash = null;
            this.btnCopiaHorarioTurma.Icone = null;
            this.btnCopiaHorarioTurma.IconKey = null;
            this.btnCopiaHorarioTurma.Image = null;
            this.btnCopiaHorarioTurma.IsTranslated = false;
            this.btnCopiaHorarioTurma.Location = new System.Drawing.Point(354, 25);
            this.btnCopiaHorarioTurma.Name = "btnCopiaHorarioTurma";
            this.btnCopiaHorarioTurma.ShortcutText = "";
            this.btnCopiaHorarioTurma.ShowShortcut = false;
            this.btnCopiaHorarioTurma.Size = new System.Drawing.Size(155, 28);
            this.btnCopiaHorarioTurma.TabIndex = 1;
            this.btnCopiaHorarioTurma.Text = "Copiar Horário de Turma";
            this.btnCopiaHorarioTurma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCopiaHorarioTurma.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.btnNewItem;
            this.btnCopiaHorarioTurma.UseVisualStyleBackColor = true;
            this.btnCopiaHorarioTurma.Click += new System.EventHandler(this.btnCopiaHorarioTurma_Click);
            // 
            // chkHorarioTurma
            // 
            this.chkHorarioTurma.AutoSize = true;
            this.chkHorarioTurma.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHorarioTurma.Location = new System.Drawing.Point(9, 30);
            this.chkHorarioTurma.Name = "chkHorarioTurma";
            this.chkHorarioTurma.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkHorarioTurma.Size = new System.Drawing.Size(143, 17);
            this.chkHorarioTurma.TabIndex = 0;
            this.chkHorarioTurma.Text = "Atribuir Horário de Turma";
            this.chkHorarioTurma.UseVisualStyleBackColor = true;
            this.chkHorarioTurma.CheckedChanged += new System.EventHandler(this.chkHorarioTurma_CheckedChanged);
            // 
            // cGroupBox10
            // 
            this.cGroupBox10.Controls.Add(this.btnTurmas);
            this.cGroupBox10.Controls.Add(this.lbTurmas);
            this.cGroupBox10.Location = new System.Drawing.Point(271, 11);
            this.cGroupBox10.Name = "cGroupBox10";
            this.cGroupBox10.Padding = new System.Windows.Forms.Padding(6);
            this.cGroupBox10.Size = new System.Drawing.Size(250, 183);
            this.cGroupBox10.TabIndex = 1;
            this.cGroupBox10.TabStop = false;
            this.cGroupBox10.Text = "Turmas";
            // 
            // btnTurmas
            // 
            this.btnTurmas.CheckPermission = true;
            this.btnTurmas.CommandID = 0L;
            this.btnTurmas.CommandKey = "";
            this.btnTurmas.DefaultButton = false;
            this.btnTurmas.Enabled2 = true;
            this.btnTurmas.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.btiNormal;
            this.btnTurmas.Hash = null;
            this.btnTurmas.Icone = null;
            this.btnTurmas.IconKey = null;
            this.btnTurmas.Image = null;
            this.btnTurmas.IsTranslated = false;
            this.btnTurmas.Location = new System.Drawing.Point(123, 146);
            this.btnTurmas.Name = "btnTurmas";
            this.btnTurmas.ShortcutText = "";
            this.btnTurmas.ShowShortcut = false;
            this.btnTurmas.Size = new System.Drawing.Size(121, 28);
            this.btnTurmas.TabIndex = 2;
            this.btnTurmas.Text = "Alterar Turmas";
            this.btnTurmas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTurmas.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.btnNewItem;
            this.btnTurmas.UseVisualStyleBackColor = true;
            this.btnTurmas.Click += new System.EventHandler(this.btnTurmas_Click);
            // 
            // lbTurmas
            // 
            this.lbTurmas.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTurmas.FormattingEnabled = true;
            this.lbTurmas.Location = new System.Drawing.Point(6, 19);
            this.lbTurmas.Name = "lbTurmas";
            this.lbTurmas.PreviousSearchItemIndex = 0;
            this.lbTurmas.PreviousSearchItemSelected = false;
            this.lbTurmas.Size = new System.Drawing.Size(238, 56);
            this.lbTurmas.TabIndex = 1;
            // 
            // Ribbon
            // 
            this.Ribbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ribbon.Location = new System.Drawing.Point(0, 0);
            this.Ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.Ribbon.Name = "Ribbon";
            this.Ribbon.NumberOfColumns = 0;
            this.Ribbon.Size = new System.Drawing.Size(574, 69);
            this.Ribbon.TabIndex = 0;
            // 
            // ivUtilizadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ivUtilizadores";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(580, 807);
            this.Load += new System.EventHandler(this.ivUtilizadores_Load);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProcesso)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.tabDadosPessoais.ResumeLayout(false);
            this.tabDadosPessoais.PerformLayout();
            this.pnlDadosSincronizados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.cGroupBox20.ResumeLayout(false);
            this.cGroupBox20.PerformLayout();
            this.cGroupBox5.ResumeLayout(false);
            this.cGroupBox5.PerformLayout();
            this.cGroupBox4.ResumeLayout(false);
            this.cGroupBox4.PerformLayout();
            this.cGroupBox3.ResumeLayout(false);
            this.cGroupBox3.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.tabGruposTurmas.ResumeLayout(false);
            this.cGroupBox9.ResumeLayout(false);
            this.tabContatos.ResumeLayout(false);
            this.cGroupBox6.ResumeLayout(false);
            this.cGroupBox6.PerformLayout();
            this.tabRestricoes.ResumeLayout(false);
            this.cGroupBox18.ResumeLayout(false);
            this.cGroupBox18.PerformLayout();
            this.cGroupBox13.ResumeLayout(false);
            this.cGroupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimiteDiario)).EndInit();
            this.cGroupBox12.ResumeLayout(false);
            this.cGroupBox12.PerformLayout();
            this.tabConfiguracoes.ResumeLayout(false);
            this.mioPanel1.ResumeLayout(false);
            this.cGroupBox14.ResumeLayout(false);
            this.lvFiliacaoIrmaos1.ResumeLayout(false);
            this.lvFiliacaoIrmaos1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDataGrid1)).EndInit();
            this.cGroupBox15.ResumeLayout(false);
            this.cGroupBox15.PerformLayout();
            this.tabFaturacao.ResumeLayout(false);
            this.tabCliente.ResumeLayout(false);
            this.tabPasse.ResumeLayout(false);
            this.cGroupBox19.ResumeLayout(false);
            this.cGroupBox19.PerformLayout();
            this.tabObservacoes.ResumeLayout(false);
            this.tabObservacoes.PerformLayout();
            this.tabEncomendas.ResumeLayout(false);
            this.tabAcessos.ResumeLayout(false);
            this.tabAcessos.PerformLayout();
            this.gpbSaidas.ResumeLayout(false);
            this.gpbSaidas.PerformLayout();
            this.tabContrloAcessos.ResumeLayout(false);
            this.lvRegraUtilizador1.ResumeLayout(false);
            this.lvRegraUtilizador1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.object_7672a1ed_73f2_4dd1_b2cc_4fe5b1112bd4)).EndInit();
            this.tabMultibanco.ResumeLayout(false);
            this.tabFiliacao.ResumeLayout(false);
            this.cGroupBox8.ResumeLayout(false);
            this.cGroupBox8.PerformLayout();
            this.cGroupBox7.ResumeLayout(false);
            this.cGroupBox7.PerformLayout();
            this.tabDadosExtra.ResumeLayout(false);
            this.tabDadosExtra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cHorasAulaProfessor)).EndInit();
            this.tabAcessosAdicionais.ResumeLayout(false);
            this.tabEntidades.ResumeLayout(false);
            this.tabBiometria.ResumeLayout(false);
            this.mioPanel2.ResumeLayout(false);
            this.mioPanel3.ResumeLayout(false);
            this.mioPanel3.PerformLayout();
            this.gValidade.ResumeLayout(false);
            this.gValidade.PerformLayout();
            this.tabMarcacaoAutomatica.ResumeLayout(false);
            this.cGroupBox11.ResumeLayout(false);
            this.cGroupBox11.PerformLayout();
            this.cGroupBox10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
