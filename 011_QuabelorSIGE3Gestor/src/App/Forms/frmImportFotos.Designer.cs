namespace Quabelor.SIGE3.Gestor.App.Forms
{
    partial class frmImportFotos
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
            this.f = new QuabeLor.Forms.Common.MioSelectFolder();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.btnImportar = new QuabeLor.Forms.Common.MioBotao();
            this.rbProcesso = new System.Windows.Forms.RadioButton();
            this.rbCodigo = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lTipo = new QuabeLor.Forms.Common.MioLabel();
            this.cTipoA = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbFicheiro = new QuabeLor.Forms.Common.MioLabel();
            this.filesel = new QuabeLor.Forms.Common.MioSelectFile();
            this.rbCidadao = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // f
            // 
            this.f.Location = new System.Drawing.Point(12, 29);
            this.f.Name = "f";
            this.f.Size = new System.Drawing.Size(335, 28);
            this.f.TabIndex = 0;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(12, 9);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(167, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Pasta de Imagens de Utilizadores:";
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(12, 249);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(335, 18);
            this.mioProgressBar1.TabIndex = 2;
            // 
            // btnImportar
            // 
            this.btnImportar.CheckPermission = true;
            this.btnImportar.CommandID = ((long)(0));
            this.btnImportar.CommandKey = "";
            this.btnImportar.DefaultButton = false;
            this.btnImportar.Enabled2 = true;
            this.btnImportar.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btnImportar.Hash = null;
            this.btnImportar.Icone = null;
            this.btnImportar.IconKey = null;
            this.btnImportar.Image = null;
            this.btnImportar.IsTranslated = false;
            this.btnImportar.Location = new System.Drawing.Point(272, 273);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.ShortcutText = "";
            this.btnImportar.ShowShortcut = false;
            this.btnImportar.Size = new System.Drawing.Size(75, 26);
            this.btnImportar.TabIndex = 3;
            this.btnImportar.Text = "Importar";
            this.btnImportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportar.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.btnImportar.UseVisualStyleBackColor = true;
            // 
            // rbProcesso
            // 
            this.rbProcesso.AutoSize = true;
            this.rbProcesso.Checked = true;
            this.rbProcesso.Location = new System.Drawing.Point(20, 19);
            this.rbProcesso.Name = "rbProcesso";
            this.rbProcesso.Size = new System.Drawing.Size(84, 17);
            this.rbProcesso.TabIndex = 4;
            this.rbProcesso.TabStop = true;
            this.rbProcesso.Text = "Nº Processo";
            this.rbProcesso.UseVisualStyleBackColor = true;
            this.rbProcesso.CheckedChanged += new System.EventHandler(this.rbProcesso_CheckedChanged);
            // 
            // rbCodigo
            // 
            this.rbCodigo.AutoSize = true;
            this.rbCodigo.Location = new System.Drawing.Point(20, 50);
            this.rbCodigo.Name = "rbCodigo";
            this.rbCodigo.Size = new System.Drawing.Size(58, 17);
            this.rbCodigo.TabIndex = 5;
            this.rbCodigo.Text = "Código";
            this.rbCodigo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbCidadao);
            this.groupBox1.Controls.Add(this.lTipo);
            this.groupBox1.Controls.Add(this.cTipoA);
            this.groupBox1.Controls.Add(this.lbFicheiro);
            this.groupBox1.Controls.Add(this.filesel);
            this.groupBox1.Controls.Add(this.rbCodigo);
            this.groupBox1.Controls.Add(this.rbProcesso);
            this.groupBox1.Location = new System.Drawing.Point(15, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(332, 172);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Associar";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // lTipo
            // 
            this.lTipo.AutoEllipsis = true;
            this.lTipo.AutoSize = true;
            this.lTipo.DoNotTranslate = false;
            this.lTipo.IsTranslated = false;
            this.lTipo.Location = new System.Drawing.Point(115, 21);
            this.lTipo.Name = "lTipo";
            this.lTipo.Size = new System.Drawing.Size(72, 13);
            this.lTipo.TabIndex = 11;
            this.lTipo.Text = "Tipo utilizador";
            // 
            // cTipoA
            // 
            this.cTipoA.AutoSort = true;
            this.cTipoA.CanHaveNull = false;
            this.cTipoA.ConstrutorVazio = false;
            this.cTipoA.DisableSearch = false;
            this.cTipoA.FormattingEnabled = true;
            this.cTipoA.InListRefresh = false;
            this.cTipoA.Location = new System.Drawing.Point(193, 18);
            this.cTipoA.Name = "cTipoA";
            this.cTipoA.NullName = "Nenhum";
            this.cTipoA.Size = new System.Drawing.Size(121, 21);
            this.cTipoA.TabIndex = 10;
            // 
            // lbFicheiro
            // 
            this.lbFicheiro.AutoEllipsis = true;
            this.lbFicheiro.AutoSize = true;
            this.lbFicheiro.DoNotTranslate = false;
            this.lbFicheiro.IsTranslated = false;
            this.lbFicheiro.Location = new System.Drawing.Point(6, 112);
            this.lbFicheiro.Name = "lbFicheiro";
            this.lbFicheiro.Size = new System.Drawing.Size(312, 13);
            this.lbFicheiro.TabIndex = 9;
            this.lbFicheiro.Text = "Ficheiro para ligação entre Fotos e codigo / Processo (opcional):";
            // 
            // filesel
            // 
            this.filesel.Filtros = "";
            this.filesel.Location = new System.Drawing.Point(3, 128);
            this.filesel.Name = "filesel";
            this.filesel.Size = new System.Drawing.Size(323, 31);
            this.filesel.TabIndex = 8;
            // 
            // rbCidadao
            // 
            this.rbCidadao.AutoSize = true;
            this.rbCidadao.Location = new System.Drawing.Point(20, 82);
            this.rbCidadao.Name = "rbCidadao";
            this.rbCidadao.Size = new System.Drawing.Size(113, 17);
            this.rbCidadao.TabIndex = 12;
            this.rbCidadao.TabStop = true;
            this.rbCidadao.Text = "Nº Cartão Cidadão";
            this.rbCidadao.UseVisualStyleBackColor = true;
            // 
            // frmImportFotos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 309);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.mioProgressBar1);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.f);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportFotos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Importação de Fotografias de";
            this.Load += new System.EventHandler(this.frmImportFotos_Load_1);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private QuabeLor.Forms.Common.MioSelectFolder f;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
        private QuabeLor.Forms.Common.MioBotao btnImportar;
        private System.Windows.Forms.RadioButton rbProcesso;
        private System.Windows.Forms.RadioButton rbCodigo;
        private System.Windows.Forms.GroupBox groupBox1;
        private QuabeLor.Forms.Common.MioLabel lbFicheiro;
        private QuabeLor.Forms.Common.MioSelectFile filesel;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTipoA;
        private QuabeLor.Forms.Common.MioLabel lTipo;
        private System.Windows.Forms.RadioButton rbCidadao;
    }
}
