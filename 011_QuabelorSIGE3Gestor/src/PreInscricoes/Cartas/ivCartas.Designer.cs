namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas
{
    partial class ivCartas
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ivCartas));
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioComboBoxWithRef1 = new QuabeLor.SIGE3.Gestor.Documentos.Componetes.MioComboBoxWithRef();
            this.rtbTexto = new QuabeLor.Forms.Common.MioRichTextBox();
            this.mioToolStrip1 = new QuabeLor.Forms.Menus.MioToolStrip();
            this.cmdNegrito = new System.Windows.Forms.ToolStripButton();
            this.cmdItalico = new System.Windows.Forms.ToolStripButton();
            this.cmdSublinhado = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.txtAssunto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtAssinatura = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtTitulo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtBaseFile = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cButton = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.panel1.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.mioToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cButton);
            this.panel1.Controls.Add(this.txtBaseFile);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.txtTitulo);
            this.panel1.Controls.Add(this.txtAssinatura);
            this.panel1.Controls.Add(this.txtAssunto);
            this.panel1.Controls.Add(this.mioLabel5);
            this.panel1.Controls.Add(this.mioLabel4);
            this.panel1.Controls.Add(this.mioLabel3);
            this.panel1.Controls.Add(this.mioLabel2);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Controls.Add(this.mioGroupBox1);
            this.panel1.Size = new System.Drawing.Size(790, 566);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mioGroupBox1.Controls.Add(this.mioComboBoxWithRef1);
            this.mioGroupBox1.Controls.Add(this.rtbTexto);
            this.mioGroupBox1.Controls.Add(this.mioToolStrip1);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(6, 100);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(773, 453);
            this.mioGroupBox1.TabIndex = 9;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Texto";
            // 
            // rtbTexto
            // 
            this.rtbTexto.AcceptsTab = true;
            this.rtbTexto.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbTexto.Location = new System.Drawing.Point(3, 44);
            this.rtbTexto.Name = "rtbTexto";
            this.rtbTexto.Size = new System.Drawing.Size(761, 415);
            this.rtbTexto.TabIndex = 9;
            this.rtbTexto.Text = "";
            this.rtbTexto.SelectionChanged += new System.EventHandler(this.rtbTexto_SelectionChanged);
            // 
            // mioToolStrip1
            // 
            this.mioToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdNegrito,
            this.cmdItalico,
            this.cmdSublinhado,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.mioToolStrip1.Location = new System.Drawing.Point(3, 16);
            this.mioToolStrip1.Name = "mioToolStrip1";
            this.mioToolStrip1.Size = new System.Drawing.Size(767, 25);
            this.mioToolStrip1.TabIndex = 8;
            this.mioToolStrip1.Text = "N";
            // 
            // cmdNegrito
            // 
            this.cmdNegrito.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdNegrito.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNegrito.Image = ((System.Drawing.Image)(resources.GetObject("cmdNegrito.Image")));
            this.cmdNegrito.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNegrito.Name = "cmdNegrito";
            this.cmdNegrito.Size = new System.Drawing.Size(53, 22);
            this.cmdNegrito.Text = "Negrito";
            this.cmdNegrito.Click += new System.EventHandler(this.cmdNegrito_Click);
            // 
            // cmdItalico
            // 
            this.cmdItalico.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdItalico.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdItalico.Image = ((System.Drawing.Image)(resources.GetObject("cmdItalico.Image")));
            this.cmdItalico.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdItalico.Name = "cmdItalico";
            this.cmdItalico.Size = new System.Drawing.Size(46, 22);
            this.cmdItalico.Text = "Itálico";
            this.cmdItalico.Click += new System.EventHandler(this.cmdItalico_Click);
            // 
            // cmdSublinhado
            // 
            this.cmdSublinhado.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSublinhado.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSublinhado.Image = ((System.Drawing.Image)(resources.GetObject("cmdSublinhado.Image")));
            this.cmdSublinhado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSublinhado.Name = "cmdSublinhado";
            this.cmdSublinhado.Size = new System.Drawing.Size(75, 22);
            this.cmdSublinhado.Text = "Sublinhado";
            this.cmdSublinhado.Click += new System.EventHandler(this.cmdSublinhado_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(100, 22);
            this.toolStripButton3.Text = "Tamanho Letra";
            this.toolStripButton3.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripButton3_DropDownItemClicked);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem2.Text = "8";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem3.Text = "10";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem4.Text = "12";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem5.Text = "14";
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(13, 42);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(74, 13);
            this.mioLabel5.TabIndex = 24;
            this.mioLabel5.Text = "Ficheiro Base:";
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(434, 79);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(59, 13);
            this.mioLabel4.TabIndex = 23;
            this.mioLabel4.Text = "Assinatura:";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(11, 76);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(36, 13);
            this.mioLabel3.TabIndex = 21;
            this.mioLabel3.Text = "Titulo:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(436, 9);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(48, 13);
            this.mioLabel2.TabIndex = 19;
            this.mioLabel2.Text = "Assunto:";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(13, 9);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 16;
            this.mioLabel1.Text = "Nome:";
            // 
            // txtAssunto
            // 
            this.txtAssunto.Location = new System.Drawing.Point(499, 6);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.OnlyNumbers = false;
            this.txtAssunto.Size = new System.Drawing.Size(271, 20);
            this.txtAssunto.TabIndex = 27;
            // 
            // txtAssinatura
            // 
            this.txtAssinatura.Location = new System.Drawing.Point(499, 76);
            this.txtAssinatura.Name = "txtAssinatura";
            this.txtAssinatura.OnlyNumbers = false;
            this.txtAssinatura.Size = new System.Drawing.Size(271, 20);
            this.txtAssinatura.TabIndex = 28;
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(67, 73);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.OnlyNumbers = false;
            this.txtTitulo.Size = new System.Drawing.Size(347, 20);
            this.txtTitulo.TabIndex = 29;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(67, 6);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(347, 20);
            this.txtNome.TabIndex = 30;
            // 
            // txtBaseFile
            // 
            this.txtBaseFile.Location = new System.Drawing.Point(93, 39);
            this.txtBaseFile.Name = "txtBaseFile";
            this.txtBaseFile.OnlyNumbers = false;
            this.txtBaseFile.ReadOnly = true;
            this.txtBaseFile.Size = new System.Drawing.Size(321, 20);
            this.txtBaseFile.TabIndex = 31;
            // 
            // cButton
            // 
            this.cButton.AutoDisable = true;
            this.cButton.Hash = null;
            this.cButton.Icone = ((System.Drawing.Icon)(resources.GetObject("cButton.Icone")));
            this.cButton.iconeSize = 16;
            this.cButton.Image = ((System.Drawing.Image)(resources.GetObject("cButton.Image")));
            this.cButton.Location = new System.Drawing.Point(448, 33);
            this.cButton.Name = "cButton";
            this.cButton.Size = new System.Drawing.Size(36, 30);
            this.cButton.TabIndex = 32;
            this.cButton.UseVisualStyleBackColor = true;
            this.cButton.Click += new System.EventHandler(this.cButton_Click);
            // 
            // mioComboBoxWithRef1
            // 
            this.mioComboBoxWithRef1.DataSource = null;
            this.mioComboBoxWithRef1.DisplayMember = "";
            this.mioComboBoxWithRef1.ListItemType = null;
            this.mioComboBoxWithRef1.Location = new System.Drawing.Point(219, 120);
            this.mioComboBoxWithRef1.Name = "mioComboBoxWithRef1";
            this.mioComboBoxWithRef1.ObjectAutoCompleteList = null;
            this.mioComboBoxWithRef1.RefAutoCompleteDataSource = null;
            this.mioComboBoxWithRef1.RefAutoCompleteList = null;
            this.mioComboBoxWithRef1.RefAutoCompleteMember = null;
            this.mioComboBoxWithRef1.RefTextBoxWidth = 44;
            this.mioComboBoxWithRef1.SelectedIndex = -1;
            this.mioComboBoxWithRef1.SelectedItem = null;
            this.mioComboBoxWithRef1.Size = new System.Drawing.Size(8, 21);
            this.mioComboBoxWithRef1.TabIndex = 10;
            this.mioComboBoxWithRef1.ValueMember = "";
            // 
            // ivCartas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivCartas";
            this.Size = new System.Drawing.Size(800, 656);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.mioToolStrip1.ResumeLayout(false);
            this.mioToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioRichTextBox rtbTexto;
        private QuabeLor.Forms.Menus.MioToolStrip mioToolStrip1;
        private System.Windows.Forms.ToolStripButton cmdNegrito;
        private System.Windows.Forms.ToolStripButton cmdItalico;
        private System.Windows.Forms.ToolStripButton cmdSublinhado;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtBaseFile;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTitulo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtAssinatura;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtAssunto;
        private QuabeLor.Forms.NewForms.CommonControls.CButton cButton;
        private QuabeLor.SIGE3.Gestor.Documentos.Componetes.MioComboBoxWithRef mioComboBoxWithRef1;
    }
}
