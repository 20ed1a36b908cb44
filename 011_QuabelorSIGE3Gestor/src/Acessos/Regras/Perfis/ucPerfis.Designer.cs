namespace QuabeLor.SIGE3.Gestor.Acessos.Regras.Perfis
{
    partial class ucPerfis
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
            this.trvPerfis = new QuabeLor.Forms.Common.MioTreeView();
            this.imagens_arvore = new System.Windows.Forms.ImageList(this.components);
            this.trvPontosAcesso = new QuabeLor.Forms.Common.MioTreeView();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.btAddHorario = new QuabeLor.Forms.Common.MioBotao();
            this.btRemoveHorario = new QuabeLor.Forms.Common.MioBotao();
            this.btAddPontoAcesso = new QuabeLor.Forms.Common.MioBotao();
            this.btRemovePontoAcesso = new QuabeLor.Forms.Common.MioBotao();
            this.btnPisos = new QuabeLor.Forms.Common.MioBotao();
            this.SuspendLayout();
            // 
            // trvPerfis
            // 
            this.trvPerfis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trvPerfis.HideSelection = false;
            this.trvPerfis.ImageIndex = 0;
            this.trvPerfis.ImageList = this.imagens_arvore;
            this.trvPerfis.ItemHeight = 20;
            this.trvPerfis.Location = new System.Drawing.Point(16, 25);
            this.trvPerfis.Name = "trvPerfis";
            this.trvPerfis.RightToLeftLayout = true;
            this.trvPerfis.SelectedImageIndex = 0;
            this.trvPerfis.ShowNodeToolTips = true;
            this.trvPerfis.Size = new System.Drawing.Size(364, 256);
            this.trvPerfis.TabIndex = 38;
            this.trvPerfis.UseDefaultTreeSorter = false;
            this.trvPerfis.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvPerfis_AfterSelect);
            this.trvPerfis.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvPerfis_NodeMouseClick);
            // 
            // imagens_arvore
            // 
            this.imagens_arvore.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imagens_arvore.ImageSize = new System.Drawing.Size(16, 16);
            this.imagens_arvore.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // trvPontosAcesso
            // 
            this.trvPontosAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trvPontosAcesso.HideSelection = false;
            this.trvPontosAcesso.ImageIndex = 0;
            this.trvPontosAcesso.ImageList = this.imagens_arvore;
            this.trvPontosAcesso.ItemHeight = 20;
            this.trvPontosAcesso.Location = new System.Drawing.Point(450, 25);
            this.trvPontosAcesso.Name = "trvPontosAcesso";
            this.trvPontosAcesso.RightToLeftLayout = true;
            this.trvPontosAcesso.SelectedImageIndex = 0;
            this.trvPontosAcesso.ShowNodeToolTips = true;
            this.trvPontosAcesso.Size = new System.Drawing.Size(330, 256);
            this.trvPontosAcesso.TabIndex = 39;
            this.trvPontosAcesso.UseDefaultTreeSorter = false;
            this.trvPontosAcesso.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvPontosAcesso_AfterSelect);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(13, 9);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(33, 13);
            this.mioLabel1.TabIndex = 40;
            this.mioLabel1.Text = "Perfis";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(447, 9);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(93, 13);
            this.mioLabel2.TabIndex = 41;
            this.mioLabel2.Text = "Pontos de Acesso";
            // 
            // btAddHorario
            // 
            this.btAddHorario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAddHorario.CheckPermission = true;
            this.btAddHorario.CommandID = ((long)(0));
            this.btAddHorario.CommandKey = "AcessosPerfisHorario";
            this.btAddHorario.DefaultButton = false;
            this.btAddHorario.Enabled2 = true;
            this.btAddHorario.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btAddHorario.Hash = null;
            this.btAddHorario.Icone = null;
            this.btAddHorario.IconKey = null;
            this.btAddHorario.Image = null;
            this.btAddHorario.IsTranslated = false;
            this.btAddHorario.Location = new System.Drawing.Point(261, 290);
            this.btAddHorario.Name = "btAddHorario";
            this.btAddHorario.ShortcutText = "";
            this.btAddHorario.ShowShortcut = false;
            this.btAddHorario.Size = new System.Drawing.Size(119, 28);
            this.btAddHorario.TabIndex = 42;
            this.btAddHorario.Text = "Adicionar Horário";
            this.btAddHorario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAddHorario.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btAddHorario.UseVisualStyleBackColor = false;
            this.btAddHorario.Click += new System.EventHandler(this.btAddHorario_Click);
            // 
            // btRemoveHorario
            // 
            this.btRemoveHorario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btRemoveHorario.CheckPermission = true;
            this.btRemoveHorario.CommandID = ((long)(0));
            this.btRemoveHorario.CommandKey = "AcessosPerfisHorario";
            this.btRemoveHorario.DefaultButton = false;
            this.btRemoveHorario.Enabled2 = true;
            this.btRemoveHorario.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btRemoveHorario.Hash = null;
            this.btRemoveHorario.Icone = null;
            this.btRemoveHorario.IconKey = null;
            this.btRemoveHorario.Image = null;
            this.btRemoveHorario.IsTranslated = false;
            this.btRemoveHorario.Location = new System.Drawing.Point(136, 290);
            this.btRemoveHorario.Name = "btRemoveHorario";
            this.btRemoveHorario.ShortcutText = "";
            this.btRemoveHorario.ShowShortcut = false;
            this.btRemoveHorario.Size = new System.Drawing.Size(119, 28);
            this.btRemoveHorario.TabIndex = 43;
            this.btRemoveHorario.Text = "Remover Horário";
            this.btRemoveHorario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btRemoveHorario.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btRemoveHorario.UseVisualStyleBackColor = false;
            this.btRemoveHorario.Click += new System.EventHandler(this.btRemoveHorario_Click);
            // 
            // btAddPontoAcesso
            // 
            this.btAddPontoAcesso.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAddPontoAcesso.CheckPermission = true;
            this.btAddPontoAcesso.CommandID = ((long)(0));
            this.btAddPontoAcesso.CommandKey = "";
            this.btAddPontoAcesso.DefaultButton = false;
            this.btAddPontoAcesso.Enabled2 = true;
            this.btAddPontoAcesso.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btAddPontoAcesso.Hash = null;
            this.btAddPontoAcesso.Icone = null;
            this.btAddPontoAcesso.IconKey = null;
            this.btAddPontoAcesso.Image = null;
            this.btAddPontoAcesso.IsTranslated = false;
            this.btAddPontoAcesso.Location = new System.Drawing.Point(386, 119);
            this.btAddPontoAcesso.Name = "btAddPontoAcesso";
            this.btAddPontoAcesso.ShortcutText = "";
            this.btAddPontoAcesso.ShowShortcut = false;
            this.btAddPontoAcesso.Size = new System.Drawing.Size(56, 33);
            this.btAddPontoAcesso.TabIndex = 44;
            this.btAddPontoAcesso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAddPontoAcesso.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btAddPontoAcesso.UseVisualStyleBackColor = true;
            this.btAddPontoAcesso.Click += new System.EventHandler(this.btAddPontoAcesso_Click);
            // 
            // btRemovePontoAcesso
            // 
            this.btRemovePontoAcesso.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemovePontoAcesso.CheckPermission = true;
            this.btRemovePontoAcesso.CommandID = ((long)(0));
            this.btRemovePontoAcesso.CommandKey = "";
            this.btRemovePontoAcesso.DefaultButton = false;
            this.btRemovePontoAcesso.Enabled2 = true;
            this.btRemovePontoAcesso.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btRemovePontoAcesso.Hash = null;
            this.btRemovePontoAcesso.Icone = null;
            this.btRemovePontoAcesso.IconKey = null;
            this.btRemovePontoAcesso.Image = null;
            this.btRemovePontoAcesso.IsTranslated = false;
            this.btRemovePontoAcesso.Location = new System.Drawing.Point(386, 177);
            this.btRemovePontoAcesso.Name = "btRemovePontoAcesso";
            this.btRemovePontoAcesso.ShortcutText = "";
            this.btRemovePontoAcesso.ShowShortcut = false;
            this.btRemovePontoAcesso.Size = new System.Drawing.Size(56, 33);
            this.btRemovePontoAcesso.TabIndex = 45;
            this.btRemovePontoAcesso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btRemovePontoAcesso.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btRemovePontoAcesso.UseVisualStyleBackColor = true;
            this.btRemovePontoAcesso.Click += new System.EventHandler(this.btRemovePontoAcesso_Click);
            // 
            // btnPisos
            // 
            this.btnPisos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPisos.CheckPermission = true;
            this.btnPisos.CommandID = ((long)(0));
            this.btnPisos.CommandKey = "AcessosPerfisHorario";
            this.btnPisos.DefaultButton = false;
            this.btnPisos.Enabled2 = true;
            this.btnPisos.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnPisos.Hash = null;
            this.btnPisos.Icone = null;
            this.btnPisos.IconKey = null;
            this.btnPisos.Image = null;
            this.btnPisos.IsTranslated = false;
            this.btnPisos.Location = new System.Drawing.Point(16, 290);
            this.btnPisos.Name = "btnPisos";
            this.btnPisos.ShortcutText = "";
            this.btnPisos.ShowShortcut = false;
            this.btnPisos.Size = new System.Drawing.Size(114, 28);
            this.btnPisos.TabIndex = 43;
            this.btnPisos.Text = "Acesso a pisos";
            this.btnPisos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPisos.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPisos.UseVisualStyleBackColor = false;
            this.btnPisos.Click += new System.EventHandler(this.btnPisos_Click);
            // 
            // ucPerfis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btRemovePontoAcesso);
            this.Controls.Add(this.btAddPontoAcesso);
            this.Controls.Add(this.btnPisos);
            this.Controls.Add(this.btRemoveHorario);
            this.Controls.Add(this.btAddHorario);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.trvPontosAcesso);
            this.Controls.Add(this.trvPerfis);
            this.Name = "ucPerfis";
            this.Size = new System.Drawing.Size(795, 328);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioTreeView trvPerfis;
        private System.Windows.Forms.ImageList imagens_arvore;
        private QuabeLor.Forms.Common.MioTreeView trvPontosAcesso;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioBotao btAddHorario;
        private QuabeLor.Forms.Common.MioBotao btRemoveHorario;
        private QuabeLor.Forms.Common.MioBotao btAddPontoAcesso;
        private QuabeLor.Forms.Common.MioBotao btRemovePontoAcesso;
        private QuabeLor.Forms.Common.MioBotao btnPisos;
    }
}
