namespace QuabeLor.SIGE3.Reports.Querys.SubReports
{
    partial class ucSubQuery
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbQuery = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbVercao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.btSubReport = new QuabeLor.Forms.Common.MioBotao();
            this.btAddFiltro = new QuabeLor.Forms.Common.MioBotao();
            this.SuspendLayout();
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(72, 20);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(464, 20);
            this.tbNome.TabIndex = 0;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(8, 23);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 3;
            this.mioLabel1.Text = "Nome:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(8, 58);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(38, 13);
            this.mioLabel2.TabIndex = 5;
            this.mioLabel2.Text = "Query:";
            // 
            // tbQuery
            // 
            this.tbQuery.Location = new System.Drawing.Point(72, 55);
            this.tbQuery.Multiline = true;
            this.tbQuery.Name = "tbQuery";
            this.tbQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbQuery.Size = new System.Drawing.Size(464, 363);
            this.tbQuery.TabIndex = 4;
            this.tbQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQuery_KeyDown);
            this.tbQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbQuery_KeyPress);
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(5, 436);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(43, 13);
            this.mioLabel3.TabIndex = 7;
            this.mioLabel3.Text = "Versão:";
            // 
            // tbVercao
            // 
            this.tbVercao.Enabled = false;
            this.tbVercao.Location = new System.Drawing.Point(72, 433);
            this.tbVercao.MaxLength = 9;
            this.tbVercao.Name = "tbVercao";
            this.tbVercao.Size = new System.Drawing.Size(119, 20);
            this.tbVercao.TabIndex = 6;
            this.tbVercao.Text = "0";
            this.tbVercao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btSubReport
            // 
            this.btSubReport.ActionType = QuabeLor.Types.Enums.ActionType.Insert;
            this.btSubReport.CheckPermission = true;
            this.btSubReport.CommandKey = "8";
            this.btSubReport.DefaultButton = false;
            this.btSubReport.Enabled2 = true;
            this.btSubReport.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Wrap;
            this.btSubReport.Icone = null;
            this.btSubReport.IconKey = null;
            this.btSubReport.Image = null;
            this.btSubReport.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSubReport.IsTranslated = false;
            this.btSubReport.Location = new System.Drawing.Point(542, 20);
            this.btSubReport.Name = "btSubReport";
            this.btSubReport.ShortcutText = "";
            this.btSubReport.ShowShortcut = false;
            this.btSubReport.Size = new System.Drawing.Size(103, 58);
            this.btSubReport.TabIndex = 25;
            this.btSubReport.Text = "Adicionar Campo Sub Relatorio";
            this.btSubReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSubReport.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btSubReport.UseVisualStyleBackColor = true;
            this.btSubReport.Click += new System.EventHandler(this.btSubReport_Click);
            // 
            // btAddFiltro
            // 
            this.btAddFiltro.ActionType = QuabeLor.Types.Enums.ActionType.Insert;
            this.btAddFiltro.CheckPermission = true;
            this.btAddFiltro.CommandKey = "8";
            this.btAddFiltro.DefaultButton = false;
            this.btAddFiltro.Enabled2 = true;
            this.btAddFiltro.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Wrap;
            this.btAddFiltro.Icone = null;
            this.btAddFiltro.IconKey = null;
            this.btAddFiltro.Image = null;
            this.btAddFiltro.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btAddFiltro.IsTranslated = false;
            this.btAddFiltro.Location = new System.Drawing.Point(542, 103);
            this.btAddFiltro.Name = "btAddFiltro";
            this.btAddFiltro.ShortcutText = "";
            this.btAddFiltro.ShowShortcut = false;
            this.btAddFiltro.Size = new System.Drawing.Size(103, 33);
            this.btAddFiltro.TabIndex = 26;
            this.btAddFiltro.Text = "Adicionar filtro";
            this.btAddFiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAddFiltro.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btAddFiltro.UseVisualStyleBackColor = true;
            this.btAddFiltro.Click += new System.EventHandler(this.btAddFiltro_Click);
            // 
            // ucSubQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btAddFiltro);
            this.Controls.Add(this.btSubReport);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbVercao);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.tbQuery);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbNome);
            this.Name = "ucSubQuery";
            this.Size = new System.Drawing.Size(660, 472);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbQuery;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbVercao;
        private QuabeLor.Forms.Common.MioBotao btSubReport;
        private QuabeLor.Forms.Common.MioBotao btAddFiltro;
    }
}
