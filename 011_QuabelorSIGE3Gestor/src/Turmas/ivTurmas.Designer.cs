namespace QuabeLor.SIGE3.Gestor.Turmas
{
    partial class ivTurmas
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cTabControl1 = new QuabeLor.Forms.NewForms.CommonControls.CTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.tbPercurso = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lPercurso = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbEstabelecimento = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbPerfilPublicacao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbPerfilAvaliacao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbDiretorTurma = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cmbAno = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbRegimeEnsino = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbCiclo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnDisciplinas = new QuabeLor.Forms.Common.MioBotao();
            this.lbDisciplinas = new QuabeLor.Forms.Common.MioListBox();
            this.panel1.SuspendLayout();
            this.cTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cTabControl1);
            this.panel1.Size = new System.Drawing.Size(318, 284);
            // 
            // cTabControl1
            // 
            this.cTabControl1.Controls.Add(this.tabPage1);
            this.cTabControl1.Controls.Add(this.tabPage2);
            this.cTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTabControl1.Location = new System.Drawing.Point(0, 0);
            this.cTabControl1.Name = "cTabControl1";
            this.cTabControl1.SelectedIndex = 0;
            this.cTabControl1.Size = new System.Drawing.Size(318, 284);
            this.cTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cGroupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(310, 257);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Geral";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.tbPercurso);
            this.cGroupBox1.Controls.Add(this.lPercurso);
            this.cGroupBox1.Controls.Add(this.cmbEstabelecimento);
            this.cGroupBox1.Controls.Add(this.cmbPerfilPublicacao);
            this.cGroupBox1.Controls.Add(this.cmbPerfilAvaliacao);
            this.cGroupBox1.Controls.Add(this.cmbDiretorTurma);
            this.cGroupBox1.Controls.Add(this.txtNome);
            this.cGroupBox1.Controls.Add(this.cmbAno);
            this.cGroupBox1.Controls.Add(this.cmbRegimeEnsino);
            this.cGroupBox1.Controls.Add(this.cLabel8);
            this.cGroupBox1.Controls.Add(this.cmbCiclo);
            this.cGroupBox1.Controls.Add(this.cLabel7);
            this.cGroupBox1.Controls.Add(this.cLabel6);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(304, 251);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Turma";
            // 
            // tbPercurso
            // 
            this.tbPercurso.Location = new System.Drawing.Point(118, 45);
            this.tbPercurso.Name = "tbPercurso";
            this.tbPercurso.OnlyNumbers = false;
            this.tbPercurso.Size = new System.Drawing.Size(175, 20);
            this.tbPercurso.TabIndex = 15;
            this.tbPercurso.Visible = false;
            // 
            // lPercurso
            // 
            this.lPercurso.AutoSize = true;
            this.lPercurso.Location = new System.Drawing.Point(11, 48);
            this.lPercurso.Name = "lPercurso";
            this.lPercurso.Size = new System.Drawing.Size(49, 13);
            this.lPercurso.TabIndex = 14;
            this.lPercurso.Text = "Percurso";
            this.lPercurso.Visible = false;
            // 
            // cmbEstabelecimento
            // 
            this.cmbEstabelecimento.AutoSort = true;
            this.cmbEstabelecimento.CanHaveNull = false;
            this.cmbEstabelecimento.ConstrutorVazio = false;
            this.cmbEstabelecimento.DisableSearch = false;
            this.cmbEstabelecimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstabelecimento.FormattingEnabled = true;
            this.cmbEstabelecimento.InListRefresh = false;
            this.cmbEstabelecimento.Location = new System.Drawing.Point(118, 221);
            this.cmbEstabelecimento.Name = "cmbEstabelecimento";
            this.cmbEstabelecimento.NullName = null;
            this.cmbEstabelecimento.Size = new System.Drawing.Size(175, 21);
            this.cmbEstabelecimento.TabIndex = 13;
            // 
            // cmbPerfilPublicacao
            // 
            this.cmbPerfilPublicacao.AutoSort = true;
            this.cmbPerfilPublicacao.CanHaveNull = false;
            this.cmbPerfilPublicacao.ConstrutorVazio = false;
            this.cmbPerfilPublicacao.DisableSearch = false;
            this.cmbPerfilPublicacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerfilPublicacao.FormattingEnabled = true;
            this.cmbPerfilPublicacao.InListRefresh = false;
            this.cmbPerfilPublicacao.Location = new System.Drawing.Point(118, 196);
            this.cmbPerfilPublicacao.Name = "cmbPerfilPublicacao";
            this.cmbPerfilPublicacao.NullName = null;
            this.cmbPerfilPublicacao.Size = new System.Drawing.Size(175, 21);
            this.cmbPerfilPublicacao.TabIndex = 13;
            // 
            // cmbPerfilAvaliacao
            // 
            this.cmbPerfilAvaliacao.AutoSort = true;
            this.cmbPerfilAvaliacao.CanHaveNull = false;
            this.cmbPerfilAvaliacao.ConstrutorVazio = false;
            this.cmbPerfilAvaliacao.DisableSearch = false;
            this.cmbPerfilAvaliacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerfilAvaliacao.FormattingEnabled = true;
            this.cmbPerfilAvaliacao.InListRefresh = false;
            this.cmbPerfilAvaliacao.Location = new System.Drawing.Point(118, 171);
            this.cmbPerfilAvaliacao.Name = "cmbPerfilAvaliacao";
            this.cmbPerfilAvaliacao.NullName = null;
            this.cmbPerfilAvaliacao.Size = new System.Drawing.Size(175, 21);
            this.cmbPerfilAvaliacao.TabIndex = 12;
            // 
            // cmbDiretorTurma
            // 
            this.cmbDiretorTurma.AutoSort = true;
            this.cmbDiretorTurma.CanHaveNull = false;
            this.cmbDiretorTurma.ConstrutorVazio = false;
            this.cmbDiretorTurma.DisableSearch = false;
            this.cmbDiretorTurma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiretorTurma.FormattingEnabled = true;
            this.cmbDiretorTurma.InListRefresh = false;
            this.cmbDiretorTurma.Location = new System.Drawing.Point(118, 146);
            this.cmbDiretorTurma.Name = "cmbDiretorTurma";
            this.cmbDiretorTurma.NullName = null;
            this.cmbDiretorTurma.Size = new System.Drawing.Size(175, 21);
            this.cmbDiretorTurma.TabIndex = 11;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(118, 19);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(175, 20);
            this.txtNome.TabIndex = 10;
            // 
            // cmbAno
            // 
            this.cmbAno.AutoSort = true;
            this.cmbAno.CanHaveNull = false;
            this.cmbAno.ConstrutorVazio = false;
            this.cmbAno.DisableSearch = false;
            this.cmbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAno.FormattingEnabled = true;
            this.cmbAno.InListRefresh = false;
            this.cmbAno.Location = new System.Drawing.Point(118, 121);
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.NullName = null;
            this.cmbAno.Size = new System.Drawing.Size(175, 21);
            this.cmbAno.TabIndex = 9;
            // 
            // cmbRegimeEnsino
            // 
            this.cmbRegimeEnsino.AutoSort = true;
            this.cmbRegimeEnsino.CanHaveNull = false;
            this.cmbRegimeEnsino.ConstrutorVazio = false;
            this.cmbRegimeEnsino.DisableSearch = false;
            this.cmbRegimeEnsino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegimeEnsino.FormattingEnabled = true;
            this.cmbRegimeEnsino.InListRefresh = false;
            this.cmbRegimeEnsino.Location = new System.Drawing.Point(118, 96);
            this.cmbRegimeEnsino.Name = "cmbRegimeEnsino";
            this.cmbRegimeEnsino.NullName = null;
            this.cmbRegimeEnsino.Size = new System.Drawing.Size(175, 21);
            this.cmbRegimeEnsino.TabIndex = 8;
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(11, 225);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(85, 13);
            this.cLabel8.TabIndex = 6;
            this.cLabel8.Text = "Estabelecimento";
            // 
            // cmbCiclo
            // 
            this.cmbCiclo.AutoSort = true;
            this.cmbCiclo.CanHaveNull = false;
            this.cmbCiclo.ConstrutorVazio = false;
            this.cmbCiclo.DisableSearch = false;
            this.cmbCiclo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCiclo.FormattingEnabled = true;
            this.cmbCiclo.InListRefresh = false;
            this.cmbCiclo.Location = new System.Drawing.Point(118, 71);
            this.cmbCiclo.Name = "cmbCiclo";
            this.cmbCiclo.NullName = null;
            this.cmbCiclo.Size = new System.Drawing.Size(175, 21);
            this.cmbCiclo.TabIndex = 7;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(11, 200);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(101, 13);
            this.cLabel7.TabIndex = 6;
            this.cLabel7.Text = "Perfil de Publicação";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(11, 175);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(95, 13);
            this.cLabel6.TabIndex = 5;
            this.cLabel6.Text = "Perfil de Avaliação";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(11, 150);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(86, 13);
            this.cLabel5.TabIndex = 4;
            this.cLabel5.Text = "Diretor de Turma";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(11, 23);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(55, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Descrição";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(11, 125);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(26, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Ano";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(11, 100);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(93, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Regime de Ensino";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(11, 75);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(30, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Ciclo";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lbDisciplinas);
            this.tabPage2.Controls.Add(this.btnDisciplinas);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(426, 297);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Disciplinas";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnDisciplinas
            // 
            this.btnDisciplinas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisciplinas.CheckPermission = true;
            this.btnDisciplinas.CommandID = ((long)(0));
            this.btnDisciplinas.CommandKey = "";
            this.btnDisciplinas.DefaultButton = false;
            this.btnDisciplinas.Enabled2 = true;
            this.btnDisciplinas.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Text;
            this.btnDisciplinas.Hash = null;
            this.btnDisciplinas.Icone = null;
            this.btnDisciplinas.IconKey = null;
            this.btnDisciplinas.Image = null;
            this.btnDisciplinas.IsTranslated = false;
            this.btnDisciplinas.Location = new System.Drawing.Point(307, 266);
            this.btnDisciplinas.Name = "btnDisciplinas";
            this.btnDisciplinas.ShortcutText = "";
            this.btnDisciplinas.ShowShortcut = false;
            this.btnDisciplinas.Size = new System.Drawing.Size(116, 28);
            this.btnDisciplinas.TabIndex = 1;
            this.btnDisciplinas.Text = "Alterar Disciplinas";
            this.btnDisciplinas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDisciplinas.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnDisciplinas.UseVisualStyleBackColor = true;
            this.btnDisciplinas.Click += new System.EventHandler(this.btnDisciplinas_Click);
            // 
            // lbDisciplinas
            // 
            this.lbDisciplinas.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDisciplinas.FormattingEnabled = true;
            this.lbDisciplinas.Location = new System.Drawing.Point(3, 3);
            this.lbDisciplinas.Name = "lbDisciplinas";
            this.lbDisciplinas.PreviousSearchItemIndex = 0;
            this.lbDisciplinas.PreviousSearchItemSelected = false;
            this.lbDisciplinas.Size = new System.Drawing.Size(420, 225);
            this.lbDisciplinas.TabIndex = 2;
            // 
            // ivTurmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTurmas";
            this.Size = new System.Drawing.Size(328, 374);
            this.panel1.ResumeLayout(false);
            this.cTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private QuabeLor.Forms.NewForms.CommonControls.CTabControl cTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPerfilPublicacao;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPerfilAvaliacao;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbDiretorTurma;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAno;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRegimeEnsino;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCiclo;
        private QuabeLor.Forms.Common.MioBotao btnDisciplinas;
        private QuabeLor.Forms.Common.MioListBox lbDisciplinas;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEstabelecimento;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lPercurso;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPercurso;
    }
}
