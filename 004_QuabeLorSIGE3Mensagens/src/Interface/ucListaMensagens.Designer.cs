namespace QuabeLor.SIGE3.Mensagens.Interface {
    partial class ucListaMensagens {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaMensagens));
            this.tsMensagens = new QuabeLor.Forms.Menus.CalteviaToolStrip();
            this.tsnova = new System.Windows.Forms.ToolStripDropDownButton();
            this.mensagemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perguntaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comunicadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informacaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsresponder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsreencaminhar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsapagar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsimprimir = new System.Windows.Forms.ToolStripButton();
            this.grid = new QuabeLor.Forms.Data.CalteviaDataGridView();
            this.Icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assunto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calteviaGroupBox1 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.lbEnviadoEm = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel7 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.lbPara = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel5 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.lbEnviadoPor = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel2 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.lbAssunto = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel1 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbMensagem = new QuabeLor.Forms.Common.CalteviaTextBox();
            this.tsMensagens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.calteviaGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMensagens
            // 
            this.tsMensagens.AutoSize = false;
            this.tsMensagens.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsMensagens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsnova,
            this.toolStripSeparator2,
            this.tsresponder,
            this.toolStripSeparator1,
            this.tsreencaminhar,
            this.toolStripSeparator3,
            this.tsapagar,
            this.toolStripSeparator4,
            this.tsimprimir});
            this.tsMensagens.Location = new System.Drawing.Point(0, 0);
            this.tsMensagens.Name = "tsMensagens";
            this.tsMensagens.Size = new System.Drawing.Size(596, 40);
            this.tsMensagens.TabIndex = 1;
            // 
            // tsnova
            // 
            this.tsnova.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mensagemToolStripMenuItem,
            this.perguntaToolStripMenuItem,
            this.comunicadoToolStripMenuItem,
            this.informacaoToolStripMenuItem});
            this.tsnova.Image = ((System.Drawing.Image)(resources.GetObject("tsnova.Image")));
            this.tsnova.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsnova.Name = "tsnova";
            this.tsnova.Size = new System.Drawing.Size(77, 37);
            this.tsnova.Text = "Nova";
            // 
            // mensagemToolStripMenuItem
            // 
            this.mensagemToolStripMenuItem.Name = "mensagemToolStripMenuItem";
            this.mensagemToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.mensagemToolStripMenuItem.Text = "Mensagem";
            this.mensagemToolStripMenuItem.Click += new System.EventHandler(this.mensagemToolStripMenuItem_Click);
            // 
            // perguntaToolStripMenuItem
            // 
            this.perguntaToolStripMenuItem.Name = "perguntaToolStripMenuItem";
            this.perguntaToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.perguntaToolStripMenuItem.Text = "Pergunta";
            this.perguntaToolStripMenuItem.Click += new System.EventHandler(this.perguntaToolStripMenuItem_Click);
            // 
            // comunicadoToolStripMenuItem
            // 
            this.comunicadoToolStripMenuItem.Name = "comunicadoToolStripMenuItem";
            this.comunicadoToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.comunicadoToolStripMenuItem.Text = "Comunicado";
            this.comunicadoToolStripMenuItem.Click += new System.EventHandler(this.comunicadoToolStripMenuItem_Click);
            // 
            // informacaoToolStripMenuItem
            // 
            this.informacaoToolStripMenuItem.Name = "informacaoToolStripMenuItem";
            this.informacaoToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.informacaoToolStripMenuItem.Text = "Informação";
            this.informacaoToolStripMenuItem.Click += new System.EventHandler(this.informacaoToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // tsresponder
            // 
            this.tsresponder.Image = ((System.Drawing.Image)(resources.GetObject("tsresponder.Image")));
            this.tsresponder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsresponder.Name = "tsresponder";
            this.tsresponder.Size = new System.Drawing.Size(95, 37);
            this.tsresponder.Text = "Responder";
            this.tsresponder.Click += new System.EventHandler(this.tsresponder_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // tsreencaminhar
            // 
            this.tsreencaminhar.Image = ((System.Drawing.Image)(resources.GetObject("tsreencaminhar.Image")));
            this.tsreencaminhar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsreencaminhar.Name = "tsreencaminhar";
            this.tsreencaminhar.Size = new System.Drawing.Size(111, 37);
            this.tsreencaminhar.Text = "Reencaminhar";
            this.tsreencaminhar.Click += new System.EventHandler(this.tsreencaminhar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            // 
            // tsapagar
            // 
            this.tsapagar.Image = ((System.Drawing.Image)(resources.GetObject("tsapagar.Image")));
            this.tsapagar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsapagar.Name = "tsapagar";
            this.tsapagar.Size = new System.Drawing.Size(78, 37);
            this.tsapagar.Text = "Apagar";
            this.tsapagar.Click += new System.EventHandler(this.tsapagar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // tsimprimir
            // 
            this.tsimprimir.Image = ((System.Drawing.Image)(resources.GetObject("tsimprimir.Image")));
            this.tsimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsimprimir.Name = "tsimprimir";
            this.tsimprimir.Size = new System.Drawing.Size(81, 37);
            this.tsimprimir.Text = "Imprimir";
            this.tsimprimir.Click += new System.EventHandler(this.tsimprimir_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grid.ColumnHeadersHeight = 25;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Icon,
            this.Nome,
            this.Assunto,
            this.Recebido});
            this.grid.DoNotTranslateEnums = false;
            this.grid.Location = new System.Drawing.Point(3, 43);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grid.RowHeadersVisible = false;
            this.grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(590, 213);
            this.grid.TabIndex = 5;
            this.grid.VirtualMode = true;
            // 
            // Icon
            // 
            this.Icon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Icon.DataPropertyName = "Icon";
            this.Icon.FillWeight = 5F;
            this.Icon.HeaderText = "";
            this.Icon.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Icon.Name = "Icon";
            this.Icon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Icon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "NomeDe";
            this.Nome.FillWeight = 40F;
            this.Nome.HeaderText = "De";
            this.Nome.Name = "Nome";
            // 
            // Assunto
            // 
            this.Assunto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Assunto.DataPropertyName = "Assunto";
            this.Assunto.FillWeight = 40F;
            this.Assunto.HeaderText = "Assunto";
            this.Assunto.Name = "Assunto";
            // 
            // Recebido
            // 
            this.Recebido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Recebido.DataPropertyName = "Recebido";
            this.Recebido.FillWeight = 20F;
            this.Recebido.HeaderText = "Recebido";
            this.Recebido.Name = "Recebido";
            // 
            // calteviaGroupBox1
            // 
            this.calteviaGroupBox1.Controls.Add(this.lbEnviadoEm);
            this.calteviaGroupBox1.Controls.Add(this.calteviaLabel7);
            this.calteviaGroupBox1.Controls.Add(this.lbPara);
            this.calteviaGroupBox1.Controls.Add(this.calteviaLabel5);
            this.calteviaGroupBox1.Controls.Add(this.lbEnviadoPor);
            this.calteviaGroupBox1.Controls.Add(this.calteviaLabel2);
            this.calteviaGroupBox1.Controls.Add(this.lbAssunto);
            this.calteviaGroupBox1.Controls.Add(this.calteviaLabel1);
            this.calteviaGroupBox1.Controls.Add(this.tbMensagem);
            this.calteviaGroupBox1.DoNotTranslate = false;
            this.calteviaGroupBox1.Location = new System.Drawing.Point(3, 262);
            this.calteviaGroupBox1.Name = "calteviaGroupBox1";
            this.calteviaGroupBox1.Size = new System.Drawing.Size(590, 232);
            this.calteviaGroupBox1.TabIndex = 6;
            this.calteviaGroupBox1.TabStop = false;
            // 
            // lbEnviadoEm
            // 
            this.lbEnviadoEm.AutoEllipsis = true;
            this.lbEnviadoEm.DoNotTranslate = false;
            this.lbEnviadoEm.IsTranslated = false;
            this.lbEnviadoEm.Location = new System.Drawing.Point(450, 38);
            this.lbEnviadoEm.Name = "lbEnviadoEm";
            this.lbEnviadoEm.Size = new System.Drawing.Size(134, 18);
            this.lbEnviadoEm.TabIndex = 8;
            // 
            // calteviaLabel7
            // 
            this.calteviaLabel7.AutoEllipsis = true;
            this.calteviaLabel7.AutoSize = true;
            this.calteviaLabel7.DoNotTranslate = false;
            this.calteviaLabel7.IsTranslated = false;
            this.calteviaLabel7.Location = new System.Drawing.Point(395, 38);
            this.calteviaLabel7.Name = "calteviaLabel7";
            this.calteviaLabel7.Size = new System.Drawing.Size(49, 13);
            this.calteviaLabel7.TabIndex = 7;
            this.calteviaLabel7.Text = "Enviado:";
            // 
            // lbPara
            // 
            this.lbPara.AutoEllipsis = true;
            this.lbPara.DoNotTranslate = false;
            this.lbPara.IsTranslated = false;
            this.lbPara.Location = new System.Drawing.Point(44, 63);
            this.lbPara.Name = "lbPara";
            this.lbPara.Size = new System.Drawing.Size(540, 18);
            this.lbPara.TabIndex = 6;
            // 
            // calteviaLabel5
            // 
            this.calteviaLabel5.AutoEllipsis = true;
            this.calteviaLabel5.AutoSize = true;
            this.calteviaLabel5.DoNotTranslate = false;
            this.calteviaLabel5.IsTranslated = false;
            this.calteviaLabel5.Location = new System.Drawing.Point(6, 63);
            this.calteviaLabel5.Name = "calteviaLabel5";
            this.calteviaLabel5.Size = new System.Drawing.Size(32, 13);
            this.calteviaLabel5.TabIndex = 5;
            this.calteviaLabel5.Text = "Para:";
            // 
            // lbEnviadoPor
            // 
            this.lbEnviadoPor.AutoEllipsis = true;
            this.lbEnviadoPor.DoNotTranslate = false;
            this.lbEnviadoPor.IsTranslated = false;
            this.lbEnviadoPor.Location = new System.Drawing.Point(79, 38);
            this.lbEnviadoPor.Name = "lbEnviadoPor";
            this.lbEnviadoPor.Size = new System.Drawing.Size(310, 18);
            this.lbEnviadoPor.TabIndex = 4;
            // 
            // calteviaLabel2
            // 
            this.calteviaLabel2.AutoEllipsis = true;
            this.calteviaLabel2.AutoSize = true;
            this.calteviaLabel2.DoNotTranslate = false;
            this.calteviaLabel2.IsTranslated = false;
            this.calteviaLabel2.Location = new System.Drawing.Point(6, 38);
            this.calteviaLabel2.Name = "calteviaLabel2";
            this.calteviaLabel2.Size = new System.Drawing.Size(67, 13);
            this.calteviaLabel2.TabIndex = 3;
            this.calteviaLabel2.Text = "Enviado por:";
            // 
            // lbAssunto
            // 
            this.lbAssunto.AutoEllipsis = true;
            this.lbAssunto.DoNotTranslate = false;
            this.lbAssunto.IsTranslated = false;
            this.lbAssunto.Location = new System.Drawing.Point(68, 16);
            this.lbAssunto.Name = "lbAssunto";
            this.lbAssunto.Size = new System.Drawing.Size(516, 17);
            this.lbAssunto.TabIndex = 2;
            // 
            // calteviaLabel1
            // 
            this.calteviaLabel1.AutoEllipsis = true;
            this.calteviaLabel1.AutoSize = true;
            this.calteviaLabel1.DoNotTranslate = false;
            this.calteviaLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calteviaLabel1.IsTranslated = false;
            this.calteviaLabel1.Location = new System.Drawing.Point(6, 16);
            this.calteviaLabel1.Name = "calteviaLabel1";
            this.calteviaLabel1.Size = new System.Drawing.Size(56, 13);
            this.calteviaLabel1.TabIndex = 1;
            this.calteviaLabel1.Text = "Assunto:";
            // 
            // tbMensagem
            // 
            this.tbMensagem.AcceptsReturn = true;
            this.tbMensagem.DataType = QuabeLor.Forms.Common.CalteviaTextBox.DataTypes.None;
            this.tbMensagem.HasSearchDelay = false;
            this.tbMensagem.HourFormat = "HH:MM";
            this.tbMensagem.Location = new System.Drawing.Point(6, 90);
            this.tbMensagem.Multiline = true;
            this.tbMensagem.Name = "tbMensagem";
            this.tbMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbMensagem.Size = new System.Drawing.Size(578, 136);
            this.tbMensagem.TabIndex = 0;
            // 
            // ucListaMensagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.calteviaGroupBox1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.tsMensagens);
            this.Name = "ucListaMensagens";
            this.Size = new System.Drawing.Size(596, 497);
            this.tsMensagens.ResumeLayout(false);
            this.tsMensagens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.calteviaGroupBox1.ResumeLayout(false);
            this.calteviaGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Menus.CalteviaToolStrip tsMensagens;
        private QuabeLor.Forms.Data.CalteviaDataGridView grid;
        private QuabeLor.Forms.Containers.CalteviaGroupBox calteviaGroupBox1;
        private QuabeLor.Forms.Common.CalteviaTextBox tbMensagem;
        private QuabeLor.Forms.Common.CalteviaLabel lbAssunto;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel1;
        private QuabeLor.Forms.Common.CalteviaLabel lbEnviadoEm;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel7;
        private QuabeLor.Forms.Common.CalteviaLabel lbPara;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel5;
        private QuabeLor.Forms.Common.CalteviaLabel lbEnviadoPor;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsresponder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsreencaminhar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsapagar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsimprimir;
        private System.Windows.Forms.ToolStripDropDownButton tsnova;
        private System.Windows.Forms.ToolStripMenuItem mensagemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perguntaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comunicadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informacaoToolStripMenuItem;
        private System.Windows.Forms.DataGridViewImageColumn Icon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Assunto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recebido;
    }
}
