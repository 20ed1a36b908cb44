namespace QuabeLor.SIGE3.Gestor.Utilizadores.Biometria
{
  partial class frmRegistarTemplateTerminal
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
      this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.cTerminal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
      this.cGBoxBotoes = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
      this.btconcluir = new QuabeLor.Forms.Common.MioBotao();
      this.BSeguinte = new QuabeLor.Forms.Common.MioBotao();
      this.btnRegistar = new QuabeLor.Forms.Common.MioBotao();
      this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
      this.pb = new System.Windows.Forms.ProgressBar();
      this.lbInfo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.lTipoRegisto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.cbTipoRegisto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
      this.cGBoxBotoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblNome
      // 
      this.lblNome.AutoSize = true;
      this.lblNome.Location = new System.Drawing.Point(40, 15);
      this.lblNome.Name = "lblNome";
      this.lblNome.Size = new System.Drawing.Size(47, 13);
      this.lblNome.TabIndex = 17;
      this.lblNome.Text = "Terminal";
      // 
      // cTerminal
      // 
      this.cTerminal.AutoSort = true;
      this.cTerminal.CanHaveNull = false;
      this.cTerminal.ConstrutorVazio = false;
      this.cTerminal.DisableSearch = false;
      this.cTerminal.FormattingEnabled = true;
      this.cTerminal.InListRefresh = false;
      this.cTerminal.Location = new System.Drawing.Point(93, 12);
      this.cTerminal.Name = "cTerminal";
      this.cTerminal.NullName = null;
      this.cTerminal.Size = new System.Drawing.Size(260, 21);
      this.cTerminal.TabIndex = 18;
      this.cTerminal.SelectedIndexChanged += new System.EventHandler(this.cTerminal_SelectedIndexChanged);
      // 
      // cGBoxBotoes
      // 
      this.cGBoxBotoes.Controls.Add(this.btconcluir);
      this.cGBoxBotoes.Controls.Add(this.BSeguinte);
      this.cGBoxBotoes.Controls.Add(this.btnRegistar);
      this.cGBoxBotoes.Controls.Add(this.btnCancel);
      this.cGBoxBotoes.Location = new System.Drawing.Point(15, 139);
      this.cGBoxBotoes.Name = "cGBoxBotoes";
      this.cGBoxBotoes.Size = new System.Drawing.Size(338, 57);
      this.cGBoxBotoes.TabIndex = 16;
      this.cGBoxBotoes.TabStop = false;
      // 
      // btconcluir
      // 
      this.btconcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btconcluir.CheckPermission = false;
      this.btconcluir.CommandID = ((long)(0));
      this.btconcluir.CommandKey = "";
      this.btconcluir.DefaultButton = true;
      this.btconcluir.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btconcluir.Enabled2 = true;
      this.btconcluir.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
      this.btconcluir.Hash = "Cancel";
      this.btconcluir.Icone = null;
      this.btconcluir.IconKey = null;
      this.btconcluir.Image = null;
      this.btconcluir.IsTranslated = false;
      this.btconcluir.Location = new System.Drawing.Point(6, 19);
      this.btconcluir.Name = "btconcluir";
      this.btconcluir.ShortcutText = "";
      this.btconcluir.ShowShortcut = false;
      this.btconcluir.Size = new System.Drawing.Size(75, 28);
      this.btconcluir.TabIndex = 4;
      this.btconcluir.Text = "Concluir";
      this.btconcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btconcluir.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
      this.btconcluir.UseVisualStyleBackColor = true;
      this.btconcluir.Visible = false;
      this.btconcluir.Click += new System.EventHandler(this.btconcluir_Click);
      // 
      // BSeguinte
      // 
      this.BSeguinte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.BSeguinte.CheckPermission = false;
      this.BSeguinte.CommandID = ((long)(0));
      this.BSeguinte.CommandKey = "";
      this.BSeguinte.DefaultButton = false;
      this.BSeguinte.Enabled2 = true;
      this.BSeguinte.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
      this.BSeguinte.Hash = "Cancel";
      this.BSeguinte.Icone = null;
      this.BSeguinte.IconKey = null;
      this.BSeguinte.Image = null;
      this.BSeguinte.IsTranslated = false;
      this.BSeguinte.Location = new System.Drawing.Point(82, 19);
      this.BSeguinte.Name = "BSeguinte";
      this.BSeguinte.ShortcutText = "";
      this.BSeguinte.ShowShortcut = false;
      this.BSeguinte.Size = new System.Drawing.Size(75, 28);
      this.BSeguinte.TabIndex = 3;
      this.BSeguinte.Text = "Seguinte";
      this.BSeguinte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.BSeguinte.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
      this.BSeguinte.UseVisualStyleBackColor = true;
      this.BSeguinte.Visible = false;
      this.BSeguinte.Click += new System.EventHandler(this.BSeguinte_Click);
      // 
      // btnRegistar
      // 
      this.btnRegistar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnRegistar.CheckPermission = false;
      this.btnRegistar.CommandID = ((long)(0));
      this.btnRegistar.CommandKey = "";
      this.btnRegistar.DefaultButton = false;
      this.btnRegistar.Enabled2 = true;
      this.btnRegistar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
      this.btnRegistar.Hash = "Cancel";
      this.btnRegistar.Icone = null;
      this.btnRegistar.IconKey = null;
      this.btnRegistar.Image = null;
      this.btnRegistar.IsTranslated = false;
      this.btnRegistar.Location = new System.Drawing.Point(163, 19);
      this.btnRegistar.Name = "btnRegistar";
      this.btnRegistar.ShortcutText = "";
      this.btnRegistar.ShowShortcut = false;
      this.btnRegistar.Size = new System.Drawing.Size(75, 28);
      this.btnRegistar.TabIndex = 2;
      this.btnRegistar.Text = "Registar";
      this.btnRegistar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnRegistar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
      this.btnRegistar.UseVisualStyleBackColor = true;
      this.btnRegistar.Click += new System.EventHandler(this.btnRegistar_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.CheckPermission = false;
      this.btnCancel.CommandID = ((long)(0));
      this.btnCancel.CommandKey = "";
      this.btnCancel.DefaultButton = false;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Enabled2 = true;
      this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
      this.btnCancel.Hash = "Cancel";
      this.btnCancel.Icone = null;
      this.btnCancel.IconKey = null;
      this.btnCancel.Image = null;
      this.btnCancel.IsTranslated = false;
      this.btnCancel.Location = new System.Drawing.Point(254, 19);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.ShortcutText = "";
      this.btnCancel.ShowShortcut = false;
      this.btnCancel.Size = new System.Drawing.Size(75, 28);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Cancelar";
      this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // pb
      // 
      this.pb.Location = new System.Drawing.Point(15, 110);
      this.pb.Name = "pb";
      this.pb.Size = new System.Drawing.Size(338, 23);
      this.pb.TabIndex = 19;
      // 
      // lbInfo
      // 
      this.lbInfo.AutoSize = true;
      this.lbInfo.Location = new System.Drawing.Point(18, 94);
      this.lbInfo.Name = "lbInfo";
      this.lbInfo.Size = new System.Drawing.Size(27, 13);
      this.lbInfo.TabIndex = 20;
      this.lbInfo.Text = "lInfo";
      this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lTipoRegisto
      // 
      this.lTipoRegisto.AutoSize = true;
      this.lTipoRegisto.Location = new System.Drawing.Point(10, 52);
      this.lTipoRegisto.Name = "lTipoRegisto";
      this.lTipoRegisto.Size = new System.Drawing.Size(77, 13);
      this.lTipoRegisto.TabIndex = 21;
      this.lTipoRegisto.Text = "Tipo de registo";
      // 
      // cbTipoRegisto
      // 
      this.cbTipoRegisto.AutoSort = true;
      this.cbTipoRegisto.CanHaveNull = false;
      this.cbTipoRegisto.ConstrutorVazio = false;
      this.cbTipoRegisto.DisableSearch = false;
      this.cbTipoRegisto.FormattingEnabled = true;
      this.cbTipoRegisto.InListRefresh = false;
      this.cbTipoRegisto.Location = new System.Drawing.Point(93, 49);
      this.cbTipoRegisto.Name = "cbTipoRegisto";
      this.cbTipoRegisto.NullName = "Nenhum";
      this.cbTipoRegisto.Size = new System.Drawing.Size(260, 21);
      this.cbTipoRegisto.TabIndex = 22;
      // 
      // frmRegistarTemplateTerminal
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(369, 208);
      this.Controls.Add(this.cbTipoRegisto);
      this.Controls.Add(this.lTipoRegisto);
      this.Controls.Add(this.lbInfo);
      this.Controls.Add(this.pb);
      this.Controls.Add(this.lblNome);
      this.Controls.Add(this.cTerminal);
      this.Controls.Add(this.cGBoxBotoes);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmRegistarTemplateTerminal";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "frmRegistarTemplateTerminal";
      this.Load += new System.EventHandler(this.frmRegistarTemplateTerminal_Load);
      this.cGBoxBotoes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTerminal;
    private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGBoxBotoes;
    private QuabeLor.Forms.Common.MioBotao btnCancel;
    private QuabeLor.Forms.Common.MioBotao btnRegistar;
    private System.Windows.Forms.ProgressBar pb;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lbInfo;
    private QuabeLor.Forms.Common.MioBotao BSeguinte;
    private QuabeLor.Forms.Common.MioBotao btconcluir;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lTipoRegisto;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTipoRegisto;
  }
}
