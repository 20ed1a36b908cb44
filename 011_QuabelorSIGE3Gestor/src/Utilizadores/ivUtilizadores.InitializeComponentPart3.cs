/*
 * Sets the layout, captions and list permissions for the form's tabs, and attaches the handlers
 * for the lunch-hour button, the school-access checkbox and digit-only key presses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores {
    public partial class ivUtilizadores : ItemViewer {
        private void InitializeComponentPart3() {
            lvAvencas1.Icon = null;
            lvAvencas1.Location = new System.Drawing.Point(1, 1);
            lvAvencas1.Margin = new System.Windows.Forms.Padding(5);
            lvAvencas1.Name = "lvAvencas1";
            lvAvencas1.NodeObject = null;
            lvAvencas1.Padding = new System.Windows.Forms.Padding(5);
            lvAvencas1.ParentObject = null;
            lvAvencas1.ShowButtons = true;
            lvAvencas1.ShowSearsh = false;
            lvAvencas1.Size = new System.Drawing.Size(424, 413);
            lvAvencas1.TabIndex = 0;
            lvAvencas1.Title = null;
            lvAvencas1.ToolStripVisible = false;
            // 
            // tabCliente
            // 
            this.tabCliente.Controls.Add(this.lvTerceiroDependentes1);
            this.tabCliente.Location = new System.Drawing.Point(4, 61);
            this.tabCliente.Name = "tabCliente";
            this.tabCliente.Padding = new System.Windows.Forms.Padding(1);
            this.tabCliente.Size = new System.Drawing.Size(426, 415);
            this.tabCliente.TabIndex = 6;
            this.tabCliente.Text = "Cliente";
            this.tabCliente.UseVisualStyleBackColor = true;
            // 
            // lvTerceiroDependentes1
            // 
            this.lvTerceiroDependentes1.AutoLoadRelatoriosContexto = false;
            this.lvTerceiroDependentes1.CanClose = false;
            this.lvTerceiroDependentes1.CanDelete = true;
            this.lvTerceiroDependentes1.CanEdit = true;
            this.lvTerceiroDependentes1.CanNew = false;
            this.lvTerceiroDependentes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTerceiroDependentes1.HideApagar = false;
            this.lvTerceiroDependentes1.HideEdit = false;
            this.lvTerceiroDependentes1.HideFechar = true;
            this.lvTerceiroDependentes1.HideNew = true;
            this.lvTerceiroDependentes1.Icon = null;
            this.lvTerceiroDependentes1.Location = new System.Drawing.Point(1, 1);
            this.lvTerceiroDependentes1.Margin = new System.Windows.Forms.Padding(5);
            this.lvTerceiroDependentes1.Name = "lvTerceiroDependentes1";
            this.lvTerceiroDependentes1.NodeObject = null;
            this.lvTerceiroDependentes1.Padding = new System.Windows.Forms.Padding(5);
            this.lvTerceiroDependentes1.ParentObject = null;
            this.lvTerceiroDependentes1.ShowButtons = true;
            this.lvTerceiroDependentes1.ShowSearsh = false;
            this.lvTerceiroDependentes1.Size = new System.Drawing.Size(424, 413);
            this.lvTerceiroDependentes1.TabIndex = 0;
            this.lvTerceiroDependentes1.Title = "Dependentes";
            this.lvTerceiroDependentes1.ToolStripVisible = true;
            // 
            // tabPasse
            // 
            this.tabPasse.Controls.Add(this.cGroupBox19);
            this.tabPasse.Controls.Add(this.lvUtilizadorPasses1);
            this.tabPasse.Location = new System.Drawing.Point(4, 61);
            this.tabPasse.Name = "tabPasse";
            this.tabPasse.Padding = new System.Windows.Forms.Padding(1);
            this.tabPasse.Size = new System.Drawing.Size(426, 415);
            this.tabPasse.TabIndex = 9;
            this.tabPasse.Text = "Passe";
            this.tabPasse.UseVisualStyleBackColor = true;
            // 
            // cGroupBox19
            // 
            this.cGroupBox19.Controls.Add(this.chkSemCursoZona);
            this.cGroupBox19.Controls.Add(this.cmbZona);
            this.cGroupBox19.Controls.Add(this.cLabel53);
            this.cGroupBox19.Location = new System.Drawing.Point(4, 4);
            this.cGroupBox19.Name = "cGroupBox19";
            this.cGroupBox19.Size = new System.Drawing.Size(555, 56);
            this.cGroupBox19.TabIndex = 0;
            this.cGroupBox19.TabStop = false;
            this.cGroupBox19.Text = "Autocarros";
            // 
            // chkSemCursoZona
            // 
            this.chkSemCursoZona.AutoSize = true;
            this.chkSemCursoZona.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSemCursoZona.Location = new System.Drawing.Point(370, 26);
            this.chkSemCursoZona.Name = "chkSemCursoZona";
            this.chkSemCursoZona.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSemCursoZona.Size = new System.Drawing.Size(120, 17);
            this.chkSemCursoZona.TabIndex = 2;
            this.chkSemCursoZona.Text = "Sem Curso na Zona";
            this.chkSemCursoZona.UseVisualStyleBackColor = true;
            // 
            // cmbZona
            // 
            this.cmbZona.AutoSort = true;
            this.cmbZona.CanHaveNull = false;
            this.cmbZona.ConstrutorVazio = false;
            this.cmbZona.DisableSearch = false;
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.InListRefresh = false;
            this.cmbZona.Location = new System.Drawing.Point(57, 24);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.NullName = null;
            this.cmbZona.Size = new System.Drawing.Size(270, 21);
            this.cmbZona.TabIndex = 1;
            // 
            // cLabel53
            // 
            this.cLabel53.AutoSize = true;
            this.cLabel53.Location = new System.Drawing.Point(16, 27);
            this.cLabel53.Name = "cLabel53";
            this.cLabel53.Size = new System.Drawing.Size(32, 13);
            this.cLabel53.TabIndex = 0;
            this.cLabel53.Text = "Zona";
            // 
            // lvUtilizadorPasses1
            // 
            this.lvUtilizadorPasses1.AutoLoadRelatoriosContexto = false;
            this.lvUtilizadorPasses1.CanClose = false;
            this.lvUtilizadorPasses1.CanDelete = false;
            this.lvUtilizadorPasses1.CanEdit = false;
            this.lvUtilizadorPasses1.CanNew = true;
            this.lvUtilizadorPasses1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvUtilizadorPasses1.HideApagar = true;
            this.lvUtilizadorPasses1.HideEdit = true;
            this.lvUtilizadorPasses1.HideFechar = true;
            this.lvUtilizadorPasses1.HideNew = false;
            this.lvUtilizadorPasses1.Icon = null;
            this.lvUtilizadorPasses1.Location = new System.Drawing.Point(1, 100);
            this.lvUtilizadorPasses1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lvUtilizadorPasses1.Name = "lvUtilizadorPasses1";
            this.lvUtilizadorPasses1.NodeObject = null;
            this.lvUtilizadorPasses1.Padding = new System.Windows.Forms.Padding(5);
            this.lvUtilizadorPasses1.ParentObject = null;
            this.lvUtilizadorPasses1.ShowButtons = true;
            this.lvUtilizadorPasses1.ShowSearsh = false;
            this.lvUtilizadorPasses1.Size = new System.Drawing.Size(424, 314);
            this.lvUtilizadorPasses1.TabIndex = 1;
            this.lvUtilizadorPasses1.Title = null;
            this.lvUtilizadorPasses1.ToolStripVisible = false;
            // 
            // tabObservacoes
            // 
            this.tabObservacoes.Controls.Add(this.txtObs);
            this.tabObservacoes.Location = new System.Drawing.Point(4, 61);
            this.tabObservacoes.Name = "tabObservacoes";
            this.tabObservacoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacoes.Size = new System.Drawing.Size(426, 415);
            this.tabObservacoes.TabIndex = 10;
            this.tabObservacoes.Text = "Observações";
            this.tabObservacoes.UseVisualStyleBackColor = true;
            // 
            // txtObs
            // 
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.Location = new System.Drawing.Point(3, 3);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.OnlyNumbers = false;
            this.txtObs.Size = new System.Drawing.Size(420, 409);
            this.txtObs.TabIndex = 0;
            // 
            // tabEncomendas
            // 
            this.tabEncomendas.Controls.Add(this.Encomendas);
            this.tabEncomendas.Location = new System.Drawing.Point(4, 61);
            this.tabEncomendas.Name = "tabEncomendas";
            this.tabEncomendas.Padding = new System.Windows.Forms.Padding(1);
            this.tabEncomendas.Size = new System.Drawing.Size(426, 415);
            this.tabEncomendas.TabIndex = 11;
            this.tabEncomendas.Text = "Encomendas";
            this.tabEncomendas.UseVisualStyleBackColor = true;
            // 
            // Encomendas
            // 
            this.Encomendas.AutoLoadRelatoriosContexto = false;
            this.Encomendas.CanClose = true;
            this.Encomendas.CanDelete = false;
            this.Encomendas.CanEdit = false;
            this.Encomendas.CanNew = true;
            this.Encomendas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Encomendas.HideApagar = false;
            this.Encomendas.HideEdit = false;
            this.Encomendas.HideFechar = false;
            this.Encomendas.HideNew = false;
            this.Encomendas.Icon = null;
            this.Encomendas.Location = new System.Drawing.Point(1, 1);
            this.Encomendas.Margin = new System.Windows.Forms.Padding(5);
            this.Encomendas.Name = "Encomendas";
            this.Encomendas.NodeObject = null;
            this.Encomendas.Padding = new System.Windows.Forms.Padding(5);
            this.Encomendas.ParentObject = null;
            this.Encomendas.ShowButtons = false;
            this.Encomendas.ShowSearsh = false;
            this.Encomendas.Size = new System.Drawing.Size(424, 413);
            this.Encomendas.TabIndex = 0;
            this.Encomendas.Title = "Encomendas";
            this.Encomendas.ToolStripVisible = false;
            // 
            // tabAcessos
            // 
            this.tabAcessos.Controls.Add(this.gpbSaidas);
            this.tabAcessos.Controls.Add(this.cmbRegraAcesso);
            this.tabAcessos.Controls.Add(this.cLabel54);
            this.tabAcessos.Controls.Add(this.chkAcessoEscolar);
            this.tabAcessos.Location = new System.Drawing.Point(4, 61);
            this.tabAcessos.Name = "tabAcessos";
            this.tabAcessos.Padding = new System.Windows.Forms.Padding(1);
            this.tabAcessos.Size = new System.Drawing.Size(426, 415);
            this.tabAcessos.TabIndex = 12;
            this.tabAcessos.Text = "Acesso Escolar";
            this.tabAcessos.UseVisualStyleBackColor = true;
            // 
            // gpbSaidas
            // 
            this.gpbSaidas.Controls.Add(this.chkSaidaIntervalos);
            this.gpbSaidas.Controls.Add(this.chkSaidaAcompanhado);
            this.gpbSaidas.Controls.Add(this.btnHoraAlmoco);
            this.gpbSaidas.Controls.Add(this.chkAutorizaSFuros);
            this.gpbSaidas.Controls.Add(this.chkAutorizaSUltimoTempo);
            this.gpbSaidas.Controls.Add(this.chkAutorizaSHoraAlmoco);
            this.gpbSaidas.Controls.Add(this.chkAutorizaESlivre);
            this.gpbSaidas.Location = new System.Drawing.Point(7, 42);
            this.gpbSaidas.Name = "gpbSaidas";
            this.gpbSaidas.Size = new System.Drawing.Size(553, 101);
            this.gpbSaidas.TabIndex = 3;
            this.gpbSaidas.TabStop = false;
            this.gpbSaidas.Text = "Saídas";
            // 
            // chkSaidaIntervalos
            // 
            this.chkSaidaIntervalos.AutoSize = true;
            this.chkSaidaIntervalos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaidaIntervalos.Location = new System.Drawing.Point(330, 71);
            this.chkSaidaIntervalos.Name = "chkSaidaIntervalos";
            this.chkSaidaIntervalos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaidaIntervalos.Size = new System.Drawing.Size(151, 17);
            this.chkSaidaIntervalos.TabIndex = 6;
            this.chkSaidaIntervalos.Text = "Autoriza saída a intervalos";
            this.chkSaidaIntervalos.UseVisualStyleBackColor = true;
            // 
            // chkSaidaAcompanhado
            // 
            this.chkSaidaAcompanhado.AutoSize = true;
            this.chkSaidaAcompanhado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaidaAcompanhado.Location = new System.Drawing.Point(21, 71);
            this.chkSaidaAcompanhado.Name = "chkSaidaAcompanhado";
            this.chkSaidaAcompanhado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaidaAcompanhado.Size = new System.Drawing.Size(179, 17);
            this.chkSaidaAcompanhado.TabIndex = 5;
            this.chkSaidaAcompanhado.Text = "Autoriza saída se acompanhado";
            this.chkSaidaAcompanhado.UseVisualStyleBackColor = true;
            // 
            // btnHoraAlmoco
            // 
            this.btnHoraAlmoco.CheckPermission = true;
            this.btnHoraAlmoco.CommandID = ((long)(0));
            this.btnHoraAlmoco.CommandKey = "";
            this.btnHoraAlmoco.DefaultButton = false;
            this.btnHoraAlmoco.Enabled2 = true;
            this.btnHoraAlmoco.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.TextOnly;
            this.btnHoraAlmoco.Hash = null;
            this.btnHoraAlmoco.Icone = null;
            this.btnHoraAlmoco.IconKey = null;
            this.btnHoraAlmoco.Image = null;
            this.btnHoraAlmoco.IsTranslated = false;
            this.btnHoraAlmoco.Location = new System.Drawing.Point(210, 42);
            this.btnHoraAlmoco.Name = "btnHoraAlmoco";
            this.btnHoraAlmoco.ShortcutText = "";
            this.btnHoraAlmoco.ShowShortcut = false;
            this.btnHoraAlmoco.Size = new System.Drawing.Size(20, 21);
            this.btnHoraAlmoco.TabIndex = 3;
            this.btnHoraAlmoco.Text = ">";
            this.btnHoraAlmoco.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHoraAlmoco.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Simples;
            this.btnHoraAlmoco.UseVisualStyleBackColor = true;
            this.btnHoraAlmoco.Click += new System.EventHandler(this.btnHoraAlmoco_Click);
            // 
            // chkAutorizaSFuros
            // 
            this.chkAutorizaSFuros.AutoSize = true;
            this.chkAutorizaSFuros.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutorizaSFuros.Location = new System.Drawing.Point(330, 45);
            this.chkAutorizaSFuros.Name = "chkAutorizaSFuros";
            this.chkAutorizaSFuros.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutorizaSFuros.Size = new System.Drawing.Size(137, 17);
            this.chkAutorizaSFuros.TabIndex = 4;
            this.chkAutorizaSFuros.Text = "Autoriza saída em furos";
            this.chkAutorizaSFuros.UseVisualStyleBackColor = true;
            // 
            // chkAutorizaSUltimoTempo
            // 
            this.chkAutorizaSUltimoTempo.AutoSize = true;
            this.chkAutorizaSUltimoTempo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutorizaSUltimoTempo.Location = new System.Drawing.Point(330, 19);
            this.chkAutorizaSUltimoTempo.Name = "chkAutorizaSUltimoTempo";
            this.chkAutorizaSUltimoTempo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutorizaSUltimoTempo.Size = new System.Drawing.Size(171, 17);
            this.chkAutorizaSUltimoTempo.TabIndex = 1;
            this.chkAutorizaSUltimoTempo.Text = "Autoriza saída ao último tempo";
            this.chkAutorizaSUltimoTempo.UseVisualStyleBackColor = true;
            // 
            // chkAutorizaSHoraAlmoco
            // 
            this.chkAutorizaSHoraAlmoco.AutoSize = true;
            this.chkAutorizaSHoraAlmoco.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutorizaSHoraAlmoco.Location = new System.Drawing.Point(21, 45);
            this.chkAutorizaSHoraAlmoco.Name = "chkAutorizaSHoraAlmoco";
            this.chkAutorizaSHoraAlmoco.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutorizaSHoraAlmoco.Size = new System.Drawing.Size(164, 17);
            this.chkAutorizaSHoraAlmoco.TabIndex = 2;
            this.chkAutorizaSHoraAlmoco.Text = "Autoriza saída à hora almoço";
            this.chkAutorizaSHoraAlmoco.UseVisualStyleBackColor = true;
            // 
            // chkAutorizaESlivre
            // 
            this.chkAutorizaESlivre.AutoSize = true;
            this.chkAutorizaESlivre.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutorizaESlivre.Location = new System.Drawing.Point(21, 20);
            this.chkAutorizaESlivre.Name = "chkAutorizaESlivre";
            this.chkAutorizaESlivre.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutorizaESlivre.Size = new System.Drawing.Size(163, 17);
            this.chkAutorizaESlivre.TabIndex = 0;
            this.chkAutorizaESlivre.Text = "Autoriza entrada / saída livre";
            this.chkAutorizaESlivre.UseVisualStyleBackColor = true;
            // 
            // cmbRegraAcesso
            // 
            this.cmbRegraAcesso.AutoSort = true;
            this.cmbRegraAcesso.CanHaveNull = false;
            this.cmbRegraAcesso.ConstrutorVazio = false;
            this.cmbRegraAcesso.DisableSearch = false;
            this.cmbRegraAcesso.FormattingEnabled = true;
            this.cmbRegraAcesso.InListRefresh = false;
            this.cmbRegraAcesso.Location = new System.Drawing.Point(337, 19);
            this.cmbRegraAcesso.Name = "cmbRegraAcesso";
            this.cmbRegraAcesso.NullName = null;
            this.cmbRegraAcesso.Size = new System.Drawing.Size(223, 21);
            this.cmbRegraAcesso.TabIndex = 2;
            // 
            // cLabel54
            // 
            this.cLabel54.AutoSize = true;
            this.cLabel54.Location = new System.Drawing.Point(293, 22);
            this.cLabel54.Name = "cLabel54";
            this.cLabel54.Size = new System.Drawing.Size(36, 13);
            this.cLabel54.TabIndex = 1;
            this.cLabel54.Text = "Regra";
            // 
            // chkAcessoEscolar
            // 
            this.chkAcessoEscolar.AutoSize = true;
            this.chkAcessoEscolar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAcessoEscolar.Location = new System.Drawing.Point(28, 18);
            this.chkAcessoEscolar.Name = "chkAcessoEscolar";
            this.chkAcessoEscolar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAcessoEscolar.Size = new System.Drawing.Size(99, 17);
            this.chkAcessoEscolar.TabIndex = 0;
            this.chkAcessoEscolar.Text = "Acesso Escolar";
            this.chkAcessoEscolar.UseVisualStyleBackColor = true;
            this.chkAcessoEscolar.CheckedChanged += new System.EventHandler(this.chkAcessoEscolar_CheckedChanged);
            // 
            // tabContrloAcessos
            // 
            this.tabContrloAcessos.Controls.Add(this.lvRegraUtilizador1);
            this.tabContrloAcessos.Location = new System.Drawing.Point(4, 61);
            this.tabContrloAcessos.Name = "tabContrloAcessos";
            this.tabContrloAcessos.Padding = new System.Windows.Forms.Padding(3);
            this.tabContrloAcessos.Size = new System.Drawing.Size(426, 415);
            this.tabContrloAcessos.TabIndex = 19;
            this.tabContrloAcessos.Text = "Controlo Acessos";
            this.tabContrloAcessos.UseVisualStyleBackColor = true;
            // 
            // lvRegraUtilizador1
            // 
            this.lvRegraUtilizador1.AutoLoadRelatoriosContexto = false;
            this.lvRegraUtilizador1.CanClose = false;
            this.lvRegraUtilizador1.CanDelete = true;
            this.lvRegraUtilizador1.CanEdit = true;
            this.lvRegraUtilizador1.CanNew = true;
            this.lvRegraUtilizador1.Controls.Add(this.cGridView2);
            this.lvRegraUtilizador1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvRegraUtilizador1.HideApagar = false;
            this.lvRegraUtilizador1.HideEdit = false;
            this.lvRegraUtilizador1.HideFechar = true;
            this.lvRegraUtilizador1.HideNew = false;
            this.lvRegraUtilizador1.Icon = null;
            this.lvRegraUtilizador1.Location = new System.Drawing.Point(3, 5);
            this.lvRegraUtilizador1.Margin = new System.Windows.Forms.Padding(5);
            this.lvRegraUtilizador1.Name = "lvRegraUtilizador1";
            this.lvRegraUtilizador1.NodeObject = null;
            this.lvRegraUtilizador1.Padding = new System.Windows.Forms.Padding(5);
            this.lvRegraUtilizador1.ParentObject = null;
            this.lvRegraUtilizador1.ShowButtons = true;
            this.lvRegraUtilizador1.ShowSearsh = false;
            this.lvRegraUtilizador1.Size = new System.Drawing.Size(420, 407);
            this.lvRegraUtilizador1.TabIndex = 5;
            this.lvRegraUtilizador1.Title = "Regras Acesso Utilizador";
            this.lvRegraUtilizador1.ToolStripVisible = true;
            // 
            // cGridView2
            // 
            this.cGridView2.AllowUserToAddRows = false;
            this.cGridView2.AllowUserToDeleteRows = false;
            this.cGridView2.AllowUserToOrderColumns = true;
            this.cGridView2.AllowUserToResizeRows = false;
            this.cGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.cGridView2.BackgroundColor = System.Drawing.Color.White;
            this.cGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cGridView2.List = null;
            this.cGridView2.Location = new System.Drawing.Point(5, 5);
            this.cGridView2.Name = "cGridView2";
            this.cGridView2.ReadOnly = true;
            this.cGridView2.RowHeadersVisible = false;
            this.cGridView2.SearchDisplay = null;
            this.cGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cGridView2.Size = new System.Drawing.Size(410, 397);
            this.cGridView2.TabIndex = 5;
            // 
            // tabMultibanco
            // 
            this.tabMultibanco.Controls.Add(this.lvMultibanco1);
            this.tabMultibanco.Location = new System.Drawing.Point(4, 61);
            this.tabMultibanco.Name = "tabMultibanco";
            this.tabMultibanco.Padding = new System.Windows.Forms.Padding(3);
            this.tabMultibanco.Size = new System.Drawing.Size(426, 415);
            this.tabMultibanco.TabIndex = 13;
            this.tabMultibanco.Text = "Multibanco";
            this.tabMultibanco.UseVisualStyleBackColor = true;
            // 
            // lvMultibanco1
            // 
            this.lvMultibanco1.AutoLoadRelatoriosContexto = false;
            this.lvMultibanco1.CanClose = false;
            this.lvMultibanco1.CanDelete = true;
            this.lvMultibanco1.CanEdit = true;
            this.lvMultibanco1.CanNew = true;
            this.lvMultibanco1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMultibanco1.HideApagar = false;
            this.lvMultibanco1.HideEdit = false;
            this.lvMultibanco1.HideFechar = true;
            this.lvMultibanco1.HideNew = false;
            this.lvMultibanco1.Icon = null;
            this.lvMultibanco1.Location = new System.Drawing.Point(3, 3);
            this.lvMultibanco1.Margin = new System.Windows.Forms.Padding(5);
            this.lvMultibanco1.Name = "lvMultibanco1";
            this.lvMultibanco1.NodeObject = null;
            this.lvMultibanco1.Padding = new System.Windows.Forms.Padding(5);
            this.lvMultibanco1.ParentObject = null;
            this.lvMultibanco1.ShowButtons = true;
            this.lvMultibanco1.ShowSearsh = false;
            this.lvMultibanco1.Size = new System.Drawing.Size(420, 409);
            this.lvMultibanco1.TabIndex = 0;
            this.lvMultibanco1.Title = "Referências Multibanco";
            this.lvMultibanco1.ToolStripVisible = false;
            // 
            // tabFiliacao
            // 
            this.tabFiliacao.Controls.Add(this.cGroupBox8);
            this.tabFiliacao.Controls.Add(this.cGroupBox7);
            this.tabFiliacao.Location = new System.Drawing.Point(4, 61);
            this.tabFiliacao.Name = "tabFiliacao";
            this.tabFiliacao.Padding = new System.Windows.Forms.Padding(6);
            this.tabFiliacao.Size = new System.Drawing.Size(426, 415);
            this.tabFiliacao.TabIndex = 14;
            this.tabFiliacao.Text = "Filiação";
            this.tabFiliacao.UseVisualStyleBackColor = true;
            // 
            // cGroupBox8
            // 
            this.cGroupBox8.Controls.Add(this.cLabel62);
            this.cGroupBox8.Controls.Add(this.txtMaeCodPostal2);
            this.cGroupBox8.Controls.Add(this.txtMaeEmail);
            this.cGroupBox8.Controls.Add(this.txtMaeTelemovel);
            this.cGroupBox8.Controls.Add(this.txtMaeLocalidade);
            this.cGroupBox8.Controls.Add(this.cLabel33);
            this.cGroupBox8.Controls.Add(this.cLabel34);
            this.cGroupBox8.Controls.Add(this.cLabel35);
            this.cGroupBox8.Controls.Add(this.txtMaeNIF);
            this.cGroupBox8.Controls.Add(this.txtMaeTelEmprego);
            this.cGroupBox8.Controls.Add(this.txtMaeTelefone);
            this.cGroupBox8.Controls.Add(this.txtMaeCodPostal);
            this.cGroupBox8.Controls.Add(this.txtMaeMorada);
            this.cGroupBox8.Controls.Add(this.txtMaeNome);
            this.cGroupBox8.Controls.Add(this.cLabel36);
            this.cGroupBox8.Controls.Add(this.cLabel37);
            this.cGroupBox8.Controls.Add(this.cLabel38);
            this.cGroupBox8.Controls.Add(this.cLabel39);
            this.cGroupBox8.Controls.Add(this.cLabel40);
            this.cGroupBox8.Controls.Add(this.cLabel41);
            this.cGroupBox8.Location = new System.Drawing.Point(8, 155);
            this.cGroupBox8.Name = "cGroupBox8";
            this.cGroupBox8.Size = new System.Drawing.Size(551, 150);
            this.cGroupBox8.TabIndex = 0;
            this.cGroupBox8.TabStop = false;
            this.cGroupBox8.Text = "Mãe";
            // 
            // cLabel62
            // 
            this.cLabel62.AutoSize = true;
            this.cLabel62.Location = new System.Drawing.Point(185, 61);
            this.cLabel62.Name = "cLabel62";
            this.cLabel62.Size = new System.Drawing.Size(10, 13);
            this.cLabel62.TabIndex = 6;
            this.cLabel62.Text = "-";
            // 
            // txtMaeCodPostal2
            // 
            this.txtMaeCodPostal2.Location = new System.Drawing.Point(201, 58);
            this.txtMaeCodPostal2.MaxLength = 3;
            this.txtMaeCodPostal2.Name = "txtMaeCodPostal2";
            this.txtMaeCodPostal2.OnlyNumbers = true;
            this.txtMaeCodPostal2.Size = new System.Drawing.Size(63, 20);
            this.txtMaeCodPostal2.TabIndex = 7;
            // 
            // txtMaeEmail
            // 
            this.txtMaeEmail.Location = new System.Drawing.Point(230, 106);
            this.txtMaeEmail.Name = "txtMaeEmail";
            this.txtMaeEmail.OnlyNumbers = false;
            this.txtMaeEmail.Size = new System.Drawing.Size(276, 20);
            this.txtMaeEmail.TabIndex = 19;
            // 
            // txtMaeTelemovel
            // 
            this.txtMaeTelemovel.Location = new System.Drawing.Point(266, 80);
            this.txtMaeTelemovel.Name = "txtMaeTelemovel";
            this.txtMaeTelemovel.OnlyNumbers = false;
            this.txtMaeTelemovel.Size = new System.Drawing.Size(85, 20);
            this.txtMaeTelemovel.TabIndex = 13;
            this.txtMaeTelemovel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPressDigitos);
            // 
            // txtMaeLocalidade
            // 
            this.txtMaeLocalidade.Location = new System.Drawing.Point(350, 58);
            this.txtMaeLocalidade.Name = "txtMaeLocalidade";
            this.txtMaeLocalidade.OnlyNumbers = false;
            this.txtMaeLocalidade.Size = new System.Drawing.Size(156, 20);
            this.txtMaeLocalidade.TabIndex = 9;
            // 
            // cLabel33
            // 
            this.cLabel33.AutoSize = true;
            this.cLabel33.Location = new System.Drawing.Point(189, 109);
            this.cLabel33.Name = "cLabel33";
            this.cLabel33.Size = new System.Drawing.Size(35, 13);
            this.cLabel33.TabIndex = 18;
            this.cLabel33.Text = "E-mail";
            // 
            // cLabel34
            // 
            this.cLabel34.AutoSize = true;
            this.cLabel34.Location = new System.Drawing.Point(189, 83);
            this.cLabel34.Name = "cLabel34";
            this.cLabel34.Size = new System.Drawing.Size(56, 13);
            this.cLabel34.TabIndex = 12;
            this.cLabel34.Text = "Telemóvel";
            // 
            // cLabel35
            // 
            this.cLabel35.AutoSize = true;
            this.cLabel35.Location = new System.Drawing.Point(283, 61);
            this.cLabel35.Name = "cLabel35";
            this.cLabel35.Size = new System.Drawing.Size(59, 13);
            this.cLabel35.TabIndex = 8;
            this.cLabel35.Text = "Localidade";
            // 
            // txtMaeNIF
            // 
            this.txtMaeNIF.Location = new System.Drawing.Point(97, 106);
            this.txtMaeNIF.Name = "txtMaeNIF";
            this.txtMaeNIF.OnlyNumbers = true;
            this.txtMaeNIF.Size = new System.Drawing.Size(79, 20);
            this.txtMaeNIF.TabIndex = 17;
            this.txtMaeNIF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPressDigitos);
            // 
            // txtMaeTelEmprego
            // 
            this.txtMaeTelEmprego.Location = new System.Drawing.Point(431, 80);
            this.txtMaeTelEmprego.Name = "txtMaeTelEmprego";
            this.txtMaeTelEmprego.OnlyNumbers = false;
            this.txtMaeTelEmprego.Size = new System.Drawing.Size(75, 20);
            this.txtMaeTelEmprego.TabIndex = 15;
            this.txtMaeTelEmprego.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPressDigitos);
            // 
            // txtMaeTelefone
            // 
            this.txtMaeTelefone.Location = new System.Drawing.Point(97, 80);
            this.txtMaeTelefone.Name = "txtMaeTelefone";
            this.txtMaeTelefone.OnlyNumbers = false;
            this.txtMaeTelefone.Size = new System.Drawing.Size(79, 20);
            this.txtMaeTelefone.TabIndex = 11;
            this.txtMaeTelefone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPressDigitos);
            // 
            // txtMaeCodPostal
            // 
            this.txtMaeCodPostal.Location = new System.Drawing.Point(97, 58);
            this.txtMaeCodPostal.MaxLength = 4;
            this.txtMaeCodPostal.Name = "txtMaeCodPostal";
            this.txtMaeCodPostal.OnlyNumbers = true;
            this.txtMaeCodPostal.Size = new System.Drawing.Size(79, 20);
            this.txtMaeCodPostal.TabIndex = 5;
            // 
            // txtMaeMorada
            // 
            this.txtMaeMorada.Location = new System.Drawing.Point(97, 35);
            this.txtMaeMorada.Name = "txtMaeMorada";
            this.txtMaeMorada.OnlyNumbers = false;
            this.txtMaeMorada.Size = new System.Drawing.Size(409, 20);
            this.txtMaeMorada.TabIndex = 3;
            // 
            // txtMaeNome
            // 
            this.txtMaeNome.Location = new System.Drawing.Point(97, 13);
            this.txtMaeNome.Name = "txtMaeNome";
            this.txtMaeNome.OnlyNumbers = false;
            this.txtMaeNome.Size = new System.Drawing.Size(409, 20);
            this.txtMaeNome.TabIndex = 1;
            // 
            // cLabel36
            // 
            this.cLabel36.AutoSize = true;
            this.cLabel36.Location = new System.Drawing.Point(15, 109);
            this.cLabel36.Name = "cLabel36";
            this.cLabel36.Size = new System.Drawing.Size(24, 13);
            this.cLabel36.TabIndex = 16;
            this.cLabel36.Text = "NIF";
            // 
            // cLabel37
            // 
            this.cLabel37.AutoSize = true;
            this.cLabel37.Location = new System.Drawing.Point(357, 83);
            this.cLabel37.Name = "cLabel37";
            this.cLabel37.Size = new System.Drawing.Size(70, 13);
            this.cLabel37.TabIndex = 14;
            this.cLabel37.Text = "Tel. Emprego";
            // 
            // cLabel38
            // 
            this.cLabel38.AutoSize = true;
            this.cLabel38.Location = new System.Drawing.Point(15, 83);
            this.cLabel38.Name = "cLabel38";
            this.cLabel38.Size = new System.Drawing.Size(49, 13);
            this.cLabel38.TabIndex = 10;
            this.cLabel38.Text = "Telefone";
            // 
            // cLabel39
            // 
            this.cLabel39.AutoSize = true;
            this.cLabel39.Location = new System.Drawing.Point(15, 61);
            this.cLabel39.Name = "cLabel39";
            this.cLabel39.Size = new System.Drawing.Size(61, 13);
            this.cLabel39.TabIndex = 4;
            this.cLabel39.Text = "Cod. Postal";
            // 
            // cLabel40
            // 
            this.cLabel40.AutoSize = true;
            this.cLabel40.Location = new System.Drawing.Point(15, 38);
            this.cLabel40.Name = "cLabel40";
            this.cLabel40.Size = new System.Drawing.Size(43, 13);
            this.cLabel40.TabIndex = 2;
            this.cLabel40.Text = "Morada";
            // 
            // cLabel41
            // 
            this.cLabel41.AutoSize = true;
            this.cLabel41.Location = new System.Drawing.Point(15, 16);
            this.cLabel41.Name = "cLabel41";
            this.cLabel41.Size = new System.Drawing.Size(35, 13);
            this.cLabel41.TabIndex = 0;
            this.cLabel41.Text = "Nome";
            // 
            // cGroupBox7
            // 
            this.cGroupBox7.Controls.Add(this.cLabel61);
            this.cGroupBox7.Controls.Add(this.txtPaiCodPostal2);
            this.cGroupBox7.Controls.Add(this.txtPaiEmail);
            this.cGroupBox7.Controls.Add(this.txtPaiTelemovel);
            this.cGroupBox7.Controls.Add(this.txtPaiLocalidade);
            this.cGroupBox7.Controls.Add(this.cLabel32);
            this.cGroupBox7.Controls.Add(this.cLabel31);
            this.cGroupBox7.Controls.Add(this.cLabel30);
            this.cGroupBox7.Controls.Add(this.txtPaiNIF);
            this.cGroupBox7.Controls.Add(this.txtPaiTelEmprego);
            this.cGroupBox7.Controls.Add(this.txtPaiTelefone);
            this.cGroupBox7.Controls.Add(this.txtPaiCodPostal);
            this.cGroupBox7.Controls.Add(this.txtPaiMorada);
            this.cGroupBox7.Controls.Add(this.txtPaiNome);
            this.cGroupBox7.Controls.Add(this.cLabel29);
            this.cGroupBox7.Controls.Add(this.cLabel28);
            this.cGroupBox7.Controls.Add(this.cLabel27);
            this.cGroupBox7.Controls.Add(this.cLabel26);
            this.cGroupBox7.Controls.Add(this.cLabel25);
            this.cGroupBox7.Controls.Add(this.cLabel24);
            this.cGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox7.Location = new System.Drawing.Point(6, 6);
            this.cGroupBox7.Name = "cGroupBox7";
            this.cGroupBox7.Padding = new System.Windows.Forms.Padding(6);
            this.cGroupBox7.Size = new System.Drawing.Size(414, 143);
            this.cGroupBox7.TabIndex = 0;
            this.cGroupBox7.TabStop = false;
            this.cGroupBox7.Text = "Pai";
            // 
            // cLabel61
            // 
            this.cLabel61.AutoSize = true;
            this.cLabel61.Location = new System.Drawing.Point(185, 61);
            this.cLabel61.Name = "cLabel61";
            this.cLabel61.Size = new System.Drawing.Size(10, 13);
            this.cLabel61.TabIndex = 6;
            this.cLabel61.Text = "-";
            // 
            // txtPaiCodPostal2
            // 
            this.txtPaiCodPostal2.Location = new System.Drawing.Point(201, 58);
            this.txtPaiCodPostal2.MaxLength = 3;
            this.txtPaiCodPostal2.Name = "txtPaiCodPostal2";
            this.txtPaiCodPostal2.OnlyNumbers = true;
            this.txtPaiCodPostal2.Size = new System.Drawing.Size(63, 20);
            this.txtPaiCodPostal2.TabIndex = 7;
            // 
            // txtPaiEmail
            // 
            this.txtPaiEmail.Location = new System.Drawing.Point(230, 106);
            this.txtPaiEmail.Name = "txtPaiEmail";
            this.txtPaiEmail.OnlyNumbers = false;
            this.txtPaiEmail.Size = new System.Drawing.Size(276, 20);
            this.txtPaiEmail.TabIndex = 3;
            // 
            // txtPaiTelemovel
            // 
            this.txtPaiTelemovel.Location = new System.Drawing.Point(266, 81);
            this.txtPaiTelemovel.Name = "txtPaiTelemovel";
            this.txtPaiTelemovel.OnlyNumbers = false;
            this.txtPaiTelemovel.Size = new System.Drawing.Size(85, 20);
            this.txtPaiTelemovel.TabIndex = 3;
            this.txtPaiTelemovel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPressDigitos);
            // 
            // txtPaiLocalidade
            // 
            this.txtPaiLocalidade.Location = new System.Drawing.Point(351, 58);
            this.txtPaiLocalidade.Name = "txtPaiLocalidade";
            this.txtPaiLocalidade.OnlyNumbers = false;
            this.txtPaiLocalidade.Size = new System.Drawing.Size(155, 20);
            this.txtPaiLocalidade.TabIndex = 9;
            // 
            // cLabel32
            // 
            this.cLabel32.AutoSize = true;
            this.cLabel32.Location = new System.Drawing.Point(189, 109);
            this.cLabel32.Name = "cLabel32";
            this.cLabel32.Size = new System.Drawing.Size(35, 13);
            this.cLabel32.TabIndex = 2;
            this.cLabel32.Text = "E-mail";
            // 
            // cLabel31
            // 
            this.cLabel31.AutoSize = true;
            this.cLabel31.Location = new System.Drawing.Point(189, 84);
            this.cLabel31.Name = "cLabel31";
            this.cLabel31.Size = new System.Drawing.Size(56, 13);
            this.cLabel31.TabIndex = 2;
            this.cLabel31.Text = "Telemóvel";
            // 
            // cLabel30
            // 
            this.cLabel30.AutoSize = true;
            this.cLabel30.Location = new System.Drawing.Point(283, 62);
            this.cLabel30.Name = "cLabel30";
            this.cLabel30.Size = new System.Drawing.Size(59, 13);
            this.cLabel30.TabIndex = 8;
            this.cLabel30.Text = "Localidade";
            // 
            // txtPaiNIF
            // 
            this.txtPaiNIF.Location = new System.Drawing.Point(98, 106);
            this.txtPaiNIF.Name = "txtPaiNIF";
            this.txtPaiNIF.OnlyNumbers = true;
            this.txtPaiNIF.Size = new System.Drawing.Size(78, 20);
            this.txtPaiNIF.TabIndex = 1;
            this.txtPaiNIF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPressDigitos);
            // 
            // txtPaiTelEmprego
            // 
            this.txtPaiTelEmprego.Location = new System.Drawing.Point(431, 81);
            this.txtPaiTelEmprego.Name = "txtPaiTelEmprego";
            this.txtPaiTelEmprego.OnlyNumbers = false;
            this.txtPaiTelEmprego.Size = new System.Drawing.Size(74, 20);
            this.txtPaiTelEmprego.TabIndex = 5;
            this.txtPaiTelEmprego.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPressDigitos);
            // 
            // txtPaiTelefone
            // 
            this.txtPaiTelefone.Location = new System.Drawing.Point(97, 81);
            this.txtPaiTelefone.Name = "txtPaiTelefone";
            this.txtPaiTelefone.OnlyNumbers = false;
            this.txtPaiTelefone.Size = new System.Drawing.Size(79, 20);
            this.txtPaiTelefone.TabIndex = 1;
            this.txtPaiTelefone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPressDigitos);
            // 
            // txtPaiCodPostal
            // 
            this.txtPaiCodPostal.Location = new System.Drawing.Point(97, 58);
            this.txtPaiCodPostal.MaxLength = 4;
            this.txtPaiCodPostal.Name = "txtPaiCodPostal";
            this.txtPaiCodPostal.OnlyNumbers = true;
            this.txtPaiCodPostal.Size = new System.Drawing.Size(79, 20);
            this.txtPaiCodPostal.TabIndex = 5;
            // 
            // txtPaiMorada
            // 
            this.txtPaiMorada.Location = new System.Drawing.Point(97, 35);
            this.txtPaiMorada.Name = "txtPaiMorada";
            this.txtPaiMorada.OnlyNumbers = false;
            this.txtPaiMorada.Size = new System.Drawing.Size(409, 20);
            this.txtPaiMorada.TabIndex = 3;
            // 
            // txtPaiNome
            // 
            this.txtPaiNome.Location = new System.Drawing.Point(97, 13);
            this.txtPaiNome.Name = "txtPaiNome";
            this.txtPaiNome.OnlyNumbers = false;
            this.txtPaiNome.Size = new System.Drawing.Size(409, 20);
            this.txtPaiNome.TabIndex = 1;
            // 
            // cLabel29
            // 
            this.cLabel29.AutoSize = true;
            this.cLabel29.Location = new System.Drawing.Point(15, 109);
            this.cLabel29.Name = "cLabel29";
            this.cLabel29.Size = new System.Drawing.Size(24, 13);
            this.cLabel29.TabIndex = 0;
            this.cLabel29.Text = "NIF";
            // 
            // cLabel28
            // 
            this.cLabel28.AutoSize = true;
            this.cLabel28.Location = new System.Drawing.Point(357, 84);
            this.cLabel28.Name = "cLabel28";
            this.cLabel28.Size = new System.Drawing.Size(70, 13);
            this.cLabel28.TabIndex = 4;
            this.cLabel28.Text = "Tel. Emprego";
            // 
            // cLabel27
            // 
            this.cLabel27.AutoSize = true;
            this.cLabel27.Location = new System.Drawing.Point(15, 84);
            this.cLabel27.Name = "cLabel27";
            this.cLabel27.Size = new System.Drawing.Size(49, 13);
            this.cLabel27.TabIndex = 0;
            this.cLabel27.Text = "Telefone";
            // 
            // cLabel26
            // 
            this.cLabel26.AutoSize = true;
            this.cLabel26.Location = new System.Drawing.Point(15, 62);
            this.cLabel26.Name = "cLabel26";
            this.cLabel26.Size = new System.Drawing.Size(61, 13);
            this.cLabel26.TabIndex = 4;
            this.cLabel26.Text = "Cod. Postal";
            // 
            // cLabel25
            // 
            this.cLabel25.AutoSize = true;
            this.cLabel25.Location = new System.Drawing.Point(15, 39);
            this.cLabel25.Name = "cLabel25";
            this.cLabel25.Size = new System.Drawing.Size(43, 13);
            this.cLabel25.TabIndex = 2;
            this.cLabel25.Text = "Morada";
            // 
            // cLabel24
            // 
            this.cLabel24.AutoSize = true;
            this.cLabel24.Location = new System.Drawing.Point(15, 17);
            this.cLabel24.Name = "cLabel24";
            this.cLabel24.Size = new System.Drawing.Size(35, 13);
            this.cLabel24.TabIndex = 0;
            this.cLabel24.Text = "Nome";
            // 
            // tabDadosExtra
            // 
            this.tabDadosExtra.Controls.Add(this.cHorasAulaProfessor);
            this.tabDadosExtra.Controls.Add(this.lhorasaulaprofessor);
            this.tabDadosExtra.Controls.Add(this.cbCentroCusto);
            this.tabDadosExtra.Controls.Add(this.cLabel59);
            this.tabDadosExtra.Controls.Add(this.cbAnoLectivo);
            this.tabDadosExtra.Controls.Add(this.cLabel58);
            this.tabDadosExtra.Controls.Add(this.cbResidencia);
            this.tabDadosExtra.Controls.Add(this.cLabel57);
            this.tabDadosExtra.Controls.Add(this.cbTipoUtente);
            this.tabDadosExtra.Controls.Add(this.cLabel56);
            this.tabDadosExtra.Controls.Add(this.cbEntidade);
            this.tabDadosExtra.Controls.Add(this.cLabel55);
            this.tabDadosExtra.Location = new System.Drawing.Point(4, 61);
            this.tabDadosExtra.Name = "tabDadosExtra";
            this.tabDadosExtra.Padding = new System.Windows.Forms.Padding(3);
            this.tabDadosExtra.Size = new System.Drawing.Size(426, 415);
            this.tabDadosExtra.TabIndex = 15;
            this.tabDadosExtra.Text = "Info. Complementar";
            this.tabDadosExtra.UseVisualStyleBackColor = true;
            // 
            // cHorasAulaProfessor
            // 
            this.cHorasAulaProfessor.Location = new System.Drawing.Point(121, 215);
            this.cHorasAulaProfessor.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.cHorasAulaProfessor.Name = "cHorasAulaProfessor";
            this.cHorasAulaProfessor.ShowMoney = false;
            this.cHorasAulaProfessor.Size = new System.Drawing.Size(100, 20);
            this.cHorasAulaProfessor.TabIndex = 11;
            this.cHorasAulaProfessor.Tag = "";
            this.cHorasAulaProfessor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lhorasaulaprofessor
            // 
            this.lhorasaulaprofessor.AutoSize = true;
            this.lhorasaulaprofessor.Location = new System.Drawing.Point(12, 217);
            this.lhorasaulaprofessor.Name = "lhorasaulaprofessor";
            this.lhorasaulaprofessor.Size = new System.Drawing.Size(51, 13);
            this.lhorasaulaprofessor.TabIndex = 10;
            this.lhorasaulaprofessor.Text = "Professor";
            // 
            // cbCentroCusto
            // 
            this.cbCentroCusto.AutoSort = true;
            this.cbCentroCusto.CanHaveNull = false;
            this.cbCentroCusto.ConstrutorVazio = false;
            this.cbCentroCusto.DisableSearch = false;
            this.cbCentroCusto.FormattingEnabled = true;
            this.cbCentroCusto.InListRefresh = false;
            this.cbCentroCusto.Location = new System.Drawing.Point(121, 172);
            this.cbCentroCusto.Name = "cbCentroCusto";
            this.cbCentroCusto.NullName = null;
            this.cbCentroCusto.Size = new System.Drawing.Size(392, 21);
            this.cbCentroCusto.TabIndex = 9;
            // 
            // cLabel59
            // 
            this.cLabel59.AutoSize = true;
            this.cLabel59.Location = new System.Drawing.Point(12, 175);
            this.cLabel59.Name = "cLabel59";
            this.cLabel59.Size = new System.Drawing.Size(47, 13);
            this.cLabel59.TabIndex = 8;
            this.cLabel59.Text = "C. Custo";
            // 
            // cbAnoLectivo
            // 
            this.cbAnoLectivo.AutoSort = true;
            this.cbAnoLectivo.CanHaveNull = false;
            this.cbAnoLectivo.ConstrutorVazio = false;
            this.cbAnoLectivo.DisableSearch = false;
            this.cbAnoLectivo.FormattingEnabled = true;
            this.cbAnoLectivo.InListRefresh = false;
            this.cbAnoLectivo.Location = new System.Drawing.Point(121, 132);
            this.cbAnoLectivo.Name = "cbAnoLectivo";
            this.cbAnoLectivo.NullName = null;
            this.cbAnoLectivo.Size = new System.Drawing.Size(392, 21);
            this.cbAnoLectivo.TabIndex = 7;
            // 
            // cLabel58
            // 
            this.cLabel58.AutoSize = true;
            this.cLabel58.Location = new System.Drawing.Point(12, 135);
            this.cLabel58.Name = "cLabel58";
            this.cLabel58.Size = new System.Drawing.Size(64, 13);
            this.cLabel58.TabIndex = 6;
            this.cLabel58.Text = "Ano Lectivo";
            // 
            // cbResidencia
            // 
            this.cbResidencia.AutoSort = true;
            this.cbResidencia.CanHaveNull = false;
            this.cbResidencia.ConstrutorVazio = false;
            this.cbResidencia.DisableSearch = false;
            this.cbResidencia.FormattingEnabled = true;
            this.cbResidencia.InListRefresh = false;
            this.cbResidencia.Location = new System.Drawing.Point(121, 94);
            this.cbResidencia.Name = "cbResidencia";
            this.cbResidencia.NullName = null;
        }
    }
}
