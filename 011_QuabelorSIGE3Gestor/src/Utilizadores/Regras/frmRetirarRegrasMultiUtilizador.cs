/*
 * Dialog that removes one chosen access rule from every user behind a set of grid rows handed in
 * by the caller. The constructor fills a combo with all rules from the database. Processar then
 * loads each row's user's rule assignments and deletes those that point at the chosen rule,
 * advancing a progress bar as it goes. No message is shown when it finishes; the button is only
 * re-enabled.
 */
namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regras
{
  using QuabeLor;
  using QuabeLor.Business.ControloAcessos;
  using QuabeLor.Business.UtilizadorInfos;
  using QuabeLor.Data.Sige3;
  using QuabeLor.Forms;
  using QuabeLor.Forms.Common;
  using QuabeLor.Sige3.Business;
  using QuabeLor.Strings;
  using System;
  using System.Windows.Forms;

  public class frmRetirarRegrasMultiUtilizador : FormMioBase
  {
    private DataGridViewSelectedRowCollection _rows = null;
    private MioLabel mioLabel1;
    private MioBotao mioBotao2;
    private MioBotao mioBotao1;
    private MioProgressBar mioProgressBar1;
    private MioComboBox cmbRegra;
    private System.ComponentModel.IContainer components = null;

    public frmRetirarRegrasMultiUtilizador()
    {
      this.InitializeComponent();
      this.AtribuirNomes();
    }

    private void AtribuirNomes()
    {
      this.mioLabel1.Text = MioResources.Regra + ":";
      this.mioBotao2.Text = MioResources.Fechar;
      this.mioBotao1.Text = MioResources.Processar;
      this.cmbRegra.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      this.Text = MioResources.RetirarRegrasMulti_Utilizador;
    }

    public static DialogResult Run(DataGridViewSelectedRowCollection rows)
    {
      frmRetirarRegrasMultiUtilizador frm = new frmRetirarRegrasMultiUtilizador(rows);
      return frm.ShowDialog();
    }

    public frmRetirarRegrasMultiUtilizador(DataGridViewSelectedRowCollection rows)
    {
      // InitializeComponent has to run first because it creates cmbRegra, which the next lines
      // bind.
      this.InitializeComponent();

      this._rows = rows;
      this.cmbRegra.DataSource = AcessoRegraList.SelectAll(Sige3AppBase.Database);
      // The combo shows each rule's Nome and uses its AcessoRegraID as the value.
      this.cmbRegra.DisplayMember = "Nome";
      this.cmbRegra.ValueMember = "AcessoRegraID";

      this.AtribuirNomes();
    }

    private void mioBotao1_Click(object sender, EventArgs e)
    {
      this.mioBotao1.Enabled = false;
      // The selected item is cast to AcessoRegra, and its ID is compared with each assignment's
      // refAcessoRegra.
      AcessoRegra acessoRegra = this.cmbRegra.SelectedItem as AcessoRegra;

      int i = 0;
      foreach (DataGridViewRow row in this._rows)
      {
        i++;
        UtilizadorInfo utilizadorInfo = row.DataBoundItem as UtilizadorInfo;
        // A new list is created per user and loaded with every rule assignment of that user.
        AcessoRegraUtilizadorList acessoRegrasUtilizador = new AcessoRegraUtilizadorList(Sige3AppBase.Database);
        acessoRegrasUtilizador.SelectByUtilizador(utilizadorInfo.Utilizador);
        foreach (AcessoRegraUtilizador acessoRegraUtilizador in acessoRegrasUtilizador)
        {
          // Only assignments of the chosen rule are deleted. A user without that rule is left
          // unchanged, and several assignments of the same rule are all removed.
          if (acessoRegraUtilizador.refAcessoRegra == acessoRegra.ID)
            acessoRegraUtilizador.Delete();
        }

        this.mioProgressBar1.Value = MathUtils.Percentage(i, this._rows.Count);
        // This lets the progress bar repaint between users, while the disabled button blocks a
        // second run.
        System.Windows.Forms.Application.DoEvents();
      }
      this.mioBotao1.Enabled = true;
    }

    /// <summary>
    /// The button also has DialogResult.Cancel and is the CancelButton, so Escape closes the dialog
    /// as well.
    /// </summary>
    private void mioBotao2_Click(object sender, EventArgs e)
    {
      Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRetirarRegrasMultiUtilizador));
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.cmbRegra = new QuabeLor.Forms.Common.MioComboBox();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(12, 39);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(39, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Regra:";
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = true;
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(299, 118);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(89, 28);
            this.mioBotao2.TabIndex = 6;
            this.mioBotao2.Text = "Fechar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = false;
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(191, 118);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(89, 28);
            this.mioBotao1.TabIndex = 5;
            this.mioBotao1.Text = "Processar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mioBotao1.UseVisualStyleBackColor = true;
            this.mioBotao1.Click += new System.EventHandler(this.mioBotao1_Click);
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(15, 82);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(373, 22);
            this.mioProgressBar1.TabIndex = 4;
            // 
            // cmbRegra
            // 
            this.cmbRegra.AutoSort = true;
            this.cmbRegra.DoNotTranslate = true;
            this.cmbRegra.DoNotTranslateEnums = false;
            this.cmbRegra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegra.FormattingEnabled = true;
            this.cmbRegra.IsTranslated = false;
            this.cmbRegra.Location = new System.Drawing.Point(73, 31);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbRegra.ShowSearchToolTip = true;
            this.cmbRegra.Size = new System.Drawing.Size(315, 21);
            this.cmbRegra.Sorter = null;
            this.cmbRegra.TabIndex = 7;
            // 
            // frmRetirarRegrasMultiUtilizador
            // 
            this.AcceptButton = this.mioBotao1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mioBotao2;
            this.ClientSize = new System.Drawing.Size(406, 158);
            this.Controls.Add(this.cmbRegra);
            this.Controls.Add(this.mioBotao2);
            this.Controls.Add(this.mioBotao1);
            this.Controls.Add(this.mioProgressBar1);
            this.Controls.Add(this.mioLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRetirarRegrasMultiUtilizador";
            this.Text = "Retirar regras multi-utilizador";
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
  }
}
