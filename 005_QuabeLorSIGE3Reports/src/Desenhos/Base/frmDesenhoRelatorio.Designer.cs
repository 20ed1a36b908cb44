namespace QuabeLor.SIGE3.Reports.Desenhos.Base
{
    partial class frmDesenhoRelatorio
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesenhoRelatorio));
            this.toolbox1 = new QuabeLor.Forms.Menus.MioToolStrip();
            this.tsCabecalhoRelatorio = new System.Windows.Forms.ToolStripButton();
            this.tsCabecalhoPagina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsFimRelatorio = new System.Windows.Forms.ToolStripButton();
            this.tsRodape = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsGrupo = new System.Windows.Forms.ToolStripButton();
            this.tsAdicionaDesenhos = new System.Windows.Forms.ToolStripButton();
            this.gb1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.panelbotoes = new QuabeLor.Forms.Containers.MioPanel();
            this.ppcdesign = new System.Windows.Forms.PrintPreviewControl();
            this.tsAdicionaFormatacao = new System.Windows.Forms.ToolStripButton();
            this.btAplicar = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.toolbox1.SuspendLayout();
            this.gb1.SuspendLayout();
            this.panelbotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbox1
            // 
            this.toolbox1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCabecalhoRelatorio,
            this.tsCabecalhoPagina,
            this.toolStripSeparator2,
            this.tsFimRelatorio,
            this.tsRodape,
            this.toolStripSeparator3,
            this.tsGrupo,
            this.tsAdicionaDesenhos,
            this.tsAdicionaFormatacao});
            this.toolbox1.Location = new System.Drawing.Point(591, 0);
            this.toolbox1.Name = "toolbox1";
            this.toolbox1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolbox1.Size = new System.Drawing.Size(272, 25);
            this.toolbox1.TabIndex = 39;
            this.toolbox1.Text = "mioToolStrip1";
            // 
            // tsCabecalhoRelatorio
            // 
            this.tsCabecalhoRelatorio.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCabecalhoRelatorio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCabecalhoRelatorio.Name = "tsCabecalhoRelatorio";
            this.tsCabecalhoRelatorio.Size = new System.Drawing.Size(23, 22);
            this.tsCabecalhoRelatorio.Text = "@1";
            this.tsCabecalhoRelatorio.ToolTipText = "Cabeçalho Relatório";
            // 
            // tsCabecalhoPagina
            // 
            this.tsCabecalhoPagina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCabecalhoPagina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCabecalhoPagina.Name = "tsCabecalhoPagina";
            this.tsCabecalhoPagina.Size = new System.Drawing.Size(23, 22);
            this.tsCabecalhoPagina.Text = "@2";
            this.tsCabecalhoPagina.ToolTipText = "Cabeçalho Paginas";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsFimRelatorio
            // 
            this.tsFimRelatorio.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsFimRelatorio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFimRelatorio.Name = "tsFimRelatorio";
            this.tsFimRelatorio.Size = new System.Drawing.Size(23, 22);
            this.tsFimRelatorio.Text = "@3";
            this.tsFimRelatorio.ToolTipText = "Tipo Relatorio";
            // 
            // tsRodape
            // 
            this.tsRodape.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRodape.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRodape.Name = "tsRodape";
            this.tsRodape.Size = new System.Drawing.Size(23, 22);
            this.tsRodape.Text = "@4";
            this.tsRodape.ToolTipText = "Rodapé";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsGrupo
            // 
            this.tsGrupo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsGrupo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsGrupo.Name = "tsGrupo";
            this.tsGrupo.Size = new System.Drawing.Size(23, 22);
            this.tsGrupo.Text = "@5";
            this.tsGrupo.ToolTipText = "Adiciona Grupo";
            // 
            // tsAdicionaDesenhos
            // 
            this.tsAdicionaDesenhos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAdicionaDesenhos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdicionaDesenhos.Name = "tsAdicionaDesenhos";
            this.tsAdicionaDesenhos.Size = new System.Drawing.Size(23, 22);
            this.tsAdicionaDesenhos.Text = "@6";
            this.tsAdicionaDesenhos.ToolTipText = "Adiciona Desenhos";
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.panelbotoes);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Right;
            this.gb1.DoNotTranslate = false;
            this.gb1.Location = new System.Drawing.Point(597, 25);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(266, 716);
            this.gb1.TabIndex = 40;
            this.gb1.TabStop = false;
            // 
            // panelbotoes
            // 
            this.panelbotoes.Controls.Add(this.btAplicar);
            this.panelbotoes.Controls.Add(this.botOk);
            this.panelbotoes.Controls.Add(this.botCancel);
            this.panelbotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbotoes.Location = new System.Drawing.Point(3, 617);
            this.panelbotoes.Name = "panelbotoes";
            this.panelbotoes.Size = new System.Drawing.Size(260, 96);
            this.panelbotoes.TabIndex = 0;
            // 
            // ppcdesign
            // 
            this.ppcdesign.AutoZoom = false;
            this.ppcdesign.Dock = System.Windows.Forms.DockStyle.Left;
            this.ppcdesign.Location = new System.Drawing.Point(0, 0);
            this.ppcdesign.Name = "ppcdesign";
            this.ppcdesign.Size = new System.Drawing.Size(591, 741);
            this.ppcdesign.TabIndex = 0;
            this.ppcdesign.Zoom = 1D;
            // 
            // tsAdicionaFormatacao
            // 
            this.tsAdicionaFormatacao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAdicionaFormatacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdicionaFormatacao.Name = "tsAdicionaFormatacao";
            this.tsAdicionaFormatacao.Size = new System.Drawing.Size(23, 22);
            this.tsAdicionaFormatacao.Text = "@7";
            this.tsAdicionaFormatacao.ToolTipText = "Adicionar Formatação";
            // 
            // btAplicar
            // 
            this.btAplicar.CheckPermission = true;
            this.btAplicar.CommandID = ((long)(0));
            this.btAplicar.CommandKey = "";
            this.btAplicar.DefaultButton = true;
            this.btAplicar.Enabled2 = true;
            this.btAplicar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Grande;
            this.btAplicar.Hash = null;
            this.btAplicar.Icone = ((System.Drawing.Icon)(resources.GetObject("btAplicar.Icone")));
            this.btAplicar.IconKey = null;
            this.btAplicar.Image = ((System.Drawing.Image)(resources.GetObject("btAplicar.Image")));
            this.btAplicar.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btAplicar.IsTranslated = false;
            this.btAplicar.Location = new System.Drawing.Point(13, 35);
            this.btAplicar.Name = "btAplicar";
            this.btAplicar.ShortcutText = "";
            this.btAplicar.ShowShortcut = false;
            this.btAplicar.Size = new System.Drawing.Size(60, 52);
            this.btAplicar.TabIndex = 4;
            this.btAplicar.Text = "Aplicar";
            this.btAplicar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAplicar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btAplicar.UseVisualStyleBackColor = true;
            this.btAplicar.Click += new System.EventHandler(this.btAplicar_Click);
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandID = ((long)(0));
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Grande;
            this.botOk.Hash = null;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(102, 35);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(60, 52);
            this.botOk.TabIndex = 2;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = true;
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Grande;
            this.botCancel.Hash = null;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(191, 35);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(60, 52);
            this.botCancel.TabIndex = 3;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // frmDesenhoRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 741);
            this.Controls.Add(this.gb1);
            this.Controls.Add(this.toolbox1);
            this.Controls.Add(this.ppcdesign);
            this.Name = "frmDesenhoRelatorio";
            this.Text = "DesenhoRelatorio";
            this.toolbox1.ResumeLayout(false);
            this.toolbox1.PerformLayout();
            this.gb1.ResumeLayout(false);
            this.panelbotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Menus.MioToolStrip toolbox1;
        private System.Windows.Forms.ToolStripButton tsCabecalhoRelatorio;
        private System.Windows.Forms.ToolStripButton tsCabecalhoPagina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsFimRelatorio;
        private System.Windows.Forms.ToolStripButton tsRodape;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsGrupo;
        private System.Windows.Forms.ToolStripButton tsAdicionaDesenhos;
        private QuabeLor.Forms.Containers.MioGroupBox gb1;
        private QuabeLor.Forms.Containers.MioPanel panelbotoes;
        private QuabeLor.Forms.Common.MioBotao btAplicar;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private System.Windows.Forms.PrintPreviewControl ppcdesign;
        private System.Windows.Forms.ToolStripButton tsAdicionaFormatacao;
    }
}
