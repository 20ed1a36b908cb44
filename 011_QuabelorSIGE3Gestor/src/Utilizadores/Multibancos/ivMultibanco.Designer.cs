using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Multibancos
{
    partial class ivMultibanco
    {
        /// <summary>
        /// Required designer variable.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ivMultibanco));
            this.resourceManagerSetter1 = new QuabeLor.Forms.Res.ResourceManagerSetter();
            this.calteviaGroupBox3 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.tbNIF = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel14 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbRequerenteEmail = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbRequerenteNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.calteviaGroupBox2 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.btImprimir = new QuabeLor.Forms.Common.CalteviaBotao();
            this.calteviaLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbReferencia = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaGroupBox1 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.tbCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel25 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbProcesso = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel30 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.calteviaGroupBox3.SuspendLayout();
            this.calteviaGroupBox2.SuspendLayout();
            this.calteviaGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // resources
            // 
            resources = new CalteviaComponentResourceManager(typeof(ivMultibanco));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.calteviaGroupBox3);
            this.panel1.Controls.Add(this.calteviaGroupBox2);
            this.panel1.Controls.Add(this.calteviaGroupBox1);
            this.panel1.Size = new System.Drawing.Size(458, 299);
            // 
            // calteviaGroupBox3
            // 
            this.calteviaGroupBox3.Controls.Add(this.tbNIF);
            this.calteviaGroupBox3.Controls.Add(this.calteviaLabel14);
            this.calteviaGroupBox3.Controls.Add(this.tbRequerenteEmail);
            this.calteviaGroupBox3.Controls.Add(this.calteviaLabel5);
            this.calteviaGroupBox3.Controls.Add(this.tbRequerenteNome);
            this.calteviaGroupBox3.Controls.Add(this.calteviaLabel7);
            this.calteviaGroupBox3.DoNotTranslate = false;
            this.calteviaGroupBox3.Location = new System.Drawing.Point(12, 98);
            this.calteviaGroupBox3.Name = "calteviaGroupBox3";
            this.calteviaGroupBox3.Size = new System.Drawing.Size(436, 78);
            this.calteviaGroupBox3.TabIndex = 15;
            this.calteviaGroupBox3.TabStop = false;
            this.calteviaGroupBox3.Text = "Requerente";
            // 
            // tbNIF
            // 
            this.tbNIF.Location = new System.Drawing.Point(82, 46);
            this.tbNIF.Name = "tbNIF";
            this.tbNIF.OnlyNumbers = false;
            this.tbNIF.Size = new System.Drawing.Size(129, 20);
            this.tbNIF.TabIndex = 16;
            // 
            // calteviaLabel14
            // 
            this.calteviaLabel14.AutoEllipsis = true;
            this.calteviaLabel14.AutoSize = true;
            this.calteviaLabel14.Location = new System.Drawing.Point(10, 49);
            this.calteviaLabel14.Name = "calteviaLabel14";
            this.calteviaLabel14.Size = new System.Drawing.Size(24, 13);
            this.calteviaLabel14.TabIndex = 15;
            this.calteviaLabel14.Text = "NIF";
            // 
            // tbRequerenteEmail
            // 
            this.tbRequerenteEmail.Location = new System.Drawing.Point(279, 46);
            this.tbRequerenteEmail.Name = "tbRequerenteEmail";
            this.tbRequerenteEmail.OnlyNumbers = false;
            this.tbRequerenteEmail.Size = new System.Drawing.Size(147, 20);
            this.tbRequerenteEmail.TabIndex = 2;
            // 
            // calteviaLabel5
            // 
            this.calteviaLabel5.AutoEllipsis = true;
            this.calteviaLabel5.AutoSize = true;
            this.calteviaLabel5.Location = new System.Drawing.Point(223, 49);
            this.calteviaLabel5.Name = "calteviaLabel5";
            this.calteviaLabel5.Size = new System.Drawing.Size(32, 13);
            this.calteviaLabel5.TabIndex = 2;
            this.calteviaLabel5.Text = "Email";
            // 
            // tbRequerenteNome
            // 
            this.tbRequerenteNome.Location = new System.Drawing.Point(82, 20);
            this.tbRequerenteNome.Name = "tbRequerenteNome";
            this.tbRequerenteNome.OnlyNumbers = false;
            this.tbRequerenteNome.Size = new System.Drawing.Size(344, 20);
            this.tbRequerenteNome.TabIndex = 1;
            // 
            // calteviaLabel7
            // 
            this.calteviaLabel7.AutoEllipsis = true;
            this.calteviaLabel7.AutoSize = true;
            this.calteviaLabel7.Location = new System.Drawing.Point(10, 23);
            this.calteviaLabel7.Name = "calteviaLabel7";
            this.calteviaLabel7.Size = new System.Drawing.Size(35, 13);
            this.calteviaLabel7.TabIndex = 0;
            this.calteviaLabel7.Text = "Nome";
            // 
            // calteviaGroupBox2
            // 
            this.calteviaGroupBox2.Controls.Add(this.btImprimir);
            this.calteviaGroupBox2.Controls.Add(this.calteviaLabel3);
            this.calteviaGroupBox2.Controls.Add(this.tbEntidade);
            this.calteviaGroupBox2.Controls.Add(this.calteviaLabel6);
            this.calteviaGroupBox2.Controls.Add(this.tbReferencia);
            this.calteviaGroupBox2.DoNotTranslate = false;
            this.calteviaGroupBox2.Location = new System.Drawing.Point(12, 182);
            this.calteviaGroupBox2.Name = "calteviaGroupBox2";
            this.calteviaGroupBox2.Size = new System.Drawing.Size(436, 107);
            this.calteviaGroupBox2.TabIndex = 14;
            this.calteviaGroupBox2.TabStop = false;
            this.calteviaGroupBox2.Text = "Multibanco";
            // 
            // btImprimir
            // 
            this.btImprimir.CheckPermission = true;
            this.btImprimir.CommandID = ((long)(0));
            this.btImprimir.CommandKey = "";
            this.btImprimir.DefaultButton = false;
            this.btImprimir.Enabled2 = true;
            this.btImprimir.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Imagem_Texto;
            this.btImprimir.Hash = null;
            this.btImprimir.Icone = ((System.Drawing.Icon)(resources.GetObject("btImprimir.Icone")));
            this.btImprimir.IconKey = null;
            this.btImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btImprimir.Image")));
            this.btImprimir.IsTranslated = false;
            this.btImprimir.Location = new System.Drawing.Point(279, 41);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.ShortcutText = "";
            this.btImprimir.ShowShortcut = false;
            this.btImprimir.Size = new System.Drawing.Size(115, 31);
            this.btImprimir.TabIndex = 26;
            this.btImprimir.Text = "Re-Imprimir";
            this.btImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btImprimir.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Botao;
            this.btImprimir.UseVisualStyleBackColor = true;
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // calteviaLabel3
            // 
            this.calteviaLabel3.AutoEllipsis = true;
            this.calteviaLabel3.AutoSize = true;
            this.calteviaLabel3.Location = new System.Drawing.Point(17, 35);
            this.calteviaLabel3.Name = "calteviaLabel3";
            this.calteviaLabel3.Size = new System.Drawing.Size(49, 13);
            this.calteviaLabel3.TabIndex = 11;
            this.calteviaLabel3.Text = "Entidade";
            // 
            // tbEntidade
            // 
            this.tbEntidade.Enabled = false;
            this.tbEntidade.Location = new System.Drawing.Point(142, 29);
            this.tbEntidade.MaxLength = 9;
            this.tbEntidade.Name = "tbEntidade";
            this.tbEntidade.OnlyNumbers = false;
            this.tbEntidade.ReadOnly = true;
            this.tbEntidade.Size = new System.Drawing.Size(98, 20);
            this.tbEntidade.TabIndex = 12;
            // 
            // calteviaLabel6
            // 
            this.calteviaLabel6.AutoEllipsis = true;
            this.calteviaLabel6.AutoSize = true;
            this.calteviaLabel6.Location = new System.Drawing.Point(17, 63);
            this.calteviaLabel6.Name = "calteviaLabel6";
            this.calteviaLabel6.Size = new System.Drawing.Size(59, 13);
            this.calteviaLabel6.TabIndex = 5;
            this.calteviaLabel6.Text = "Referência";
            // 
            // tbReferencia
            // 
            this.tbReferencia.Enabled = false;
            this.tbReferencia.Location = new System.Drawing.Point(142, 60);
            this.tbReferencia.MaxLength = 9;
            this.tbReferencia.Name = "tbReferencia";
            this.tbReferencia.OnlyNumbers = false;
            this.tbReferencia.ReadOnly = true;
            this.tbReferencia.Size = new System.Drawing.Size(98, 20);
            this.tbReferencia.TabIndex = 6;
            // 
            // calteviaGroupBox1
            // 
            this.calteviaGroupBox1.Controls.Add(this.tbCodigo);
            this.calteviaGroupBox1.Controls.Add(this.calteviaLabel25);
            this.calteviaGroupBox1.Controls.Add(this.tbProcesso);
            this.calteviaGroupBox1.Controls.Add(this.calteviaLabel30);
            this.calteviaGroupBox1.Controls.Add(this.tbNome);
            this.calteviaGroupBox1.Controls.Add(this.calteviaLabel1);
            this.calteviaGroupBox1.DoNotTranslate = false;
            this.calteviaGroupBox1.Enabled = false;
            this.calteviaGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.calteviaGroupBox1.Name = "calteviaGroupBox1";
            this.calteviaGroupBox1.Size = new System.Drawing.Size(436, 80);
            this.calteviaGroupBox1.TabIndex = 13;
            this.calteviaGroupBox1.TabStop = false;
            this.calteviaGroupBox1.Text = "Utilizador";
            // 
            // tbCodigo
            // 
            this.tbCodigo.Location = new System.Drawing.Point(279, 46);
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.OnlyNumbers = false;
            this.tbCodigo.ReadOnly = true;
            this.tbCodigo.Size = new System.Drawing.Size(147, 20);
            this.tbCodigo.TabIndex = 3;
            // 
            // calteviaLabel25
            // 
            this.calteviaLabel25.AutoEllipsis = true;
            this.calteviaLabel25.AutoSize = true;
            this.calteviaLabel25.Location = new System.Drawing.Point(233, 49);
            this.calteviaLabel25.Name = "calteviaLabel25";
            this.calteviaLabel25.Size = new System.Drawing.Size(40, 13);
            this.calteviaLabel25.TabIndex = 4;
            this.calteviaLabel25.Text = "Código";
            // 
            // tbProcesso
            // 
            this.tbProcesso.Location = new System.Drawing.Point(82, 46);
            this.tbProcesso.MaxLength = 9;
            this.tbProcesso.Name = "tbProcesso";
            this.tbProcesso.OnlyNumbers = false;
            this.tbProcesso.ReadOnly = true;
            this.tbProcesso.Size = new System.Drawing.Size(131, 20);
            this.tbProcesso.TabIndex = 2;
            this.tbProcesso.Text = "0";
            this.tbProcesso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // calteviaLabel30
            // 
            this.calteviaLabel30.AutoEllipsis = true;
            this.calteviaLabel30.AutoSize = true;
            this.calteviaLabel30.Location = new System.Drawing.Point(10, 49);
            this.calteviaLabel30.Name = "calteviaLabel30";
            this.calteviaLabel30.Size = new System.Drawing.Size(66, 13);
            this.calteviaLabel30.TabIndex = 2;
            this.calteviaLabel30.Text = "Nº Processo";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(82, 20);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.ReadOnly = true;
            this.tbNome.Size = new System.Drawing.Size(344, 20);
            this.tbNome.TabIndex = 1;
            // 
            // calteviaLabel1
            // 
            this.calteviaLabel1.AutoEllipsis = true;
            this.calteviaLabel1.AutoSize = true;
            this.calteviaLabel1.Location = new System.Drawing.Point(10, 23);
            this.calteviaLabel1.Name = "calteviaLabel1";
            this.calteviaLabel1.Size = new System.Drawing.Size(35, 13);
            this.calteviaLabel1.TabIndex = 0;
            this.calteviaLabel1.Text = "Nome";
            // 
            // ivMultibanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivMultibanco";
            this.Size = new System.Drawing.Size(468, 389);
            this.panel1.ResumeLayout(false);
            this.calteviaGroupBox3.ResumeLayout(false);
            this.calteviaGroupBox3.PerformLayout();
            this.calteviaGroupBox2.ResumeLayout(false);
            this.calteviaGroupBox2.PerformLayout();
            this.calteviaGroupBox1.ResumeLayout(false);
            this.calteviaGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CLabel calteviaLabel1;
        private CTextBox tbNome;
        private CLabel calteviaLabel30;
        private QuabeLor.Forms.Res.ResourceManagerSetter resourceManagerSetter1;
        private CLabel calteviaLabel25;
        private CTextBox tbProcesso;
        private CTextBox tbCodigo;
        private CalteviaGroupBox calteviaGroupBox1;
        private CalteviaGroupBox calteviaGroupBox2;
        private CTextBox tbReferencia;
        private CLabel calteviaLabel3;
        private CTextBox tbEntidade;
        private CLabel calteviaLabel6;
        private Forms.Common.CalteviaBotao btImprimir;
        private CLabel calteviaLabel7;
        private CalteviaGroupBox calteviaGroupBox3;
        private CTextBox tbRequerenteNome;
        private CLabel calteviaLabel14;
        private CTextBox tbRequerenteEmail;
        private CLabel calteviaLabel5;
        private CTextBox tbNIF;
    }
}
