namespace QuabeLor.SIGE3.Mensagens.Configuracoes
{
    partial class ivMensagemRegraEnvio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ivMensagemRegraEnvio));
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.txtDesignacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.gridOrigem = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbxInformativa = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cbxMensagem = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cbxComunicado = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cbxPergunta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.butAddOrigem = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.butDelOrigem = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.butDelDestino = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.butAddDestino = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.gridDestino = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrigem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDestino)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridDestino);
            this.panel1.Controls.Add(this.butDelDestino);
            this.panel1.Controls.Add(this.butAddDestino);
            this.panel1.Controls.Add(this.butDelOrigem);
            this.panel1.Controls.Add(this.butAddOrigem);
            this.panel1.Controls.Add(this.cbxComunicado);
            this.panel1.Controls.Add(this.cbxPergunta);
            this.panel1.Controls.Add(this.cbxMensagem);
            this.panel1.Controls.Add(this.cbxInformativa);
            this.panel1.Controls.Add(this.gridOrigem);
            this.panel1.Controls.Add(this.txtDesignacao);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Controls.Add(this.mioLabel2);
            this.panel1.Size = new System.Drawing.Size(502, 347);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(23, 260);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(98, 13);
            this.mioLabel1.TabIndex = 27;
            this.mioLabel1.Text = "Tipo de Mensagem";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(10, 12);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(67, 13);
            this.mioLabel2.TabIndex = 15;
            this.mioLabel2.Text = "Designação:";
            // 
            // txtDesignacao
            // 
            this.txtDesignacao.Location = new System.Drawing.Point(84, 9);
            this.txtDesignacao.Name = "txtDesignacao";
            this.txtDesignacao.OnlyNumbers = false;
            this.txtDesignacao.Size = new System.Drawing.Size(401, 20);
            this.txtDesignacao.TabIndex = 28;
            // 
            // gridOrigem
            // 
            this.gridOrigem.AllowUserToAddRows = false;
            this.gridOrigem.AllowUserToDeleteRows = false;
            this.gridOrigem.AllowUserToOrderColumns = true;
            this.gridOrigem.AllowUserToResizeRows = false;
            this.gridOrigem.BackgroundColor = System.Drawing.Color.White;
            this.gridOrigem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOrigem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.gridOrigem.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridOrigem.List = null;
            this.gridOrigem.Location = new System.Drawing.Point(13, 53);
            this.gridOrigem.Name = "gridOrigem";
            this.gridOrigem.RowHeadersVisible = false;
            this.gridOrigem.SearchDisplay = null;
            this.gridOrigem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOrigem.Size = new System.Drawing.Size(218, 150);
            this.gridOrigem.TabIndex = 29;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "Nome";
            this.Column1.HeaderText = "Origem";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cbxInformativa
            // 
            this.cbxInformativa.AutoSize = true;
            this.cbxInformativa.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxInformativa.Location = new System.Drawing.Point(43, 287);
            this.cbxInformativa.Name = "cbxInformativa";
            this.cbxInformativa.Size = new System.Drawing.Size(78, 17);
            this.cbxInformativa.TabIndex = 31;
            this.cbxInformativa.Text = "Informativa";
            this.cbxInformativa.UseVisualStyleBackColor = true;
            // 
            // cbxMensagem
            // 
            this.cbxMensagem.AutoSize = true;
            this.cbxMensagem.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxMensagem.Location = new System.Drawing.Point(43, 310);
            this.cbxMensagem.Name = "cbxMensagem";
            this.cbxMensagem.Size = new System.Drawing.Size(78, 17);
            this.cbxMensagem.TabIndex = 32;
            this.cbxMensagem.Text = "Mensagem";
            this.cbxMensagem.UseVisualStyleBackColor = true;
            // 
            // cbxComunicado
            // 
            this.cbxComunicado.AutoSize = true;
            this.cbxComunicado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxComunicado.Location = new System.Drawing.Point(188, 310);
            this.cbxComunicado.Name = "cbxComunicado";
            this.cbxComunicado.Size = new System.Drawing.Size(85, 17);
            this.cbxComunicado.TabIndex = 34;
            this.cbxComunicado.Text = "Comunicado";
            this.cbxComunicado.UseVisualStyleBackColor = true;
            // 
            // cbxPergunta
            // 
            this.cbxPergunta.AutoSize = true;
            this.cbxPergunta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxPergunta.Location = new System.Drawing.Point(204, 287);
            this.cbxPergunta.Name = "cbxPergunta";
            this.cbxPergunta.Size = new System.Drawing.Size(69, 17);
            this.cbxPergunta.TabIndex = 33;
            this.cbxPergunta.Text = "Pergunta";
            this.cbxPergunta.UseVisualStyleBackColor = true;
            // 
            // butAddOrigem
            // 
            this.butAddOrigem.AutoDisable = true;
            this.butAddOrigem.Icone = ((System.Drawing.Icon)(resources.GetObject("butAddOrigem.Icone")));
            this.butAddOrigem.iconeSize = 16;
            this.butAddOrigem.Image = ((System.Drawing.Image)(resources.GetObject("butAddOrigem.Image")));
            this.butAddOrigem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddOrigem.Location = new System.Drawing.Point(75, 210);
            this.butAddOrigem.Name = "butAddOrigem";
            this.butAddOrigem.Size = new System.Drawing.Size(75, 28);
            this.butAddOrigem.TabIndex = 35;
            this.butAddOrigem.Text = "Adicionar";
            this.butAddOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddOrigem.UseVisualStyleBackColor = true;
            this.butAddOrigem.Click += new System.EventHandler(this.butAddOrigem_Click);
            // 
            // butDelOrigem
            // 
            this.butDelOrigem.AutoDisable = true;
            this.butDelOrigem.Icone = ((System.Drawing.Icon)(resources.GetObject("butDelOrigem.Icone")));
            this.butDelOrigem.iconeSize = 16;
            this.butDelOrigem.Image = ((System.Drawing.Image)(resources.GetObject("butDelOrigem.Image")));
            this.butDelOrigem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelOrigem.Location = new System.Drawing.Point(156, 210);
            this.butDelOrigem.Name = "butDelOrigem";
            this.butDelOrigem.Size = new System.Drawing.Size(75, 28);
            this.butDelOrigem.TabIndex = 36;
            this.butDelOrigem.Text = "   Eliminar";
            this.butDelOrigem.UseVisualStyleBackColor = true;
            this.butDelOrigem.Click += new System.EventHandler(this.butDelOrigem_Click);
            // 
            // butDelDestino
            // 
            this.butDelDestino.AutoDisable = true;
            this.butDelDestino.Icone = ((System.Drawing.Icon)(resources.GetObject("butDelDestino.Icone")));
            this.butDelDestino.iconeSize = 16;
            this.butDelDestino.Image = ((System.Drawing.Image)(resources.GetObject("butDelDestino.Image")));
            this.butDelDestino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelDestino.Location = new System.Drawing.Point(412, 210);
            this.butDelDestino.Name = "butDelDestino";
            this.butDelDestino.Size = new System.Drawing.Size(75, 28);
            this.butDelDestino.TabIndex = 38;
            this.butDelDestino.Text = "   Eliminar";
            this.butDelDestino.UseVisualStyleBackColor = true;
            this.butDelDestino.Click += new System.EventHandler(this.butDelDestino_Click);
            // 
            // butAddDestino
            // 
            this.butAddDestino.AutoDisable = true;
            this.butAddDestino.Icone = ((System.Drawing.Icon)(resources.GetObject("butAddDestino.Icone")));
            this.butAddDestino.iconeSize = 16;
            this.butAddDestino.Image = ((System.Drawing.Image)(resources.GetObject("butAddDestino.Image")));
            this.butAddDestino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddDestino.Location = new System.Drawing.Point(331, 210);
            this.butAddDestino.Name = "butAddDestino";
            this.butAddDestino.Size = new System.Drawing.Size(75, 28);
            this.butAddDestino.TabIndex = 37;
            this.butAddDestino.Text = "Adicionar";
            this.butAddDestino.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddDestino.UseVisualStyleBackColor = true;
            this.butAddDestino.Click += new System.EventHandler(this.butAddDestino_Click);
            // 
            // gridDestino
            // 
            this.gridDestino.AllowUserToAddRows = false;
            this.gridDestino.AllowUserToDeleteRows = false;
            this.gridDestino.AllowUserToOrderColumns = true;
            this.gridDestino.AllowUserToResizeRows = false;
            this.gridDestino.BackgroundColor = System.Drawing.Color.White;
            this.gridDestino.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDestino.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.gridDestino.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridDestino.List = null;
            this.gridDestino.Location = new System.Drawing.Point(269, 53);
            this.gridDestino.Name = "gridDestino";
            this.gridDestino.RowHeadersVisible = false;
            this.gridDestino.SearchDisplay = null;
            this.gridDestino.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDestino.Size = new System.Drawing.Size(218, 150);
            this.gridDestino.TabIndex = 39;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn1.HeaderText = "Destino";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ivMensagemRegraEnvio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivMensagemRegraEnvio";
            this.Size = new System.Drawing.Size(512, 437);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrigem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDestino)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDesignacao;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gridOrigem;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxInformativa;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxComunicado;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxPergunta;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxMensagem;
        private QuabeLor.Forms.NewForms.CommonControls.CButton butAddOrigem;
        private QuabeLor.Forms.NewForms.CommonControls.CButton butDelOrigem;
        private QuabeLor.Forms.NewForms.CommonControls.CButton butDelDestino;
        private QuabeLor.Forms.NewForms.CommonControls.CButton butAddDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gridDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    }
}
