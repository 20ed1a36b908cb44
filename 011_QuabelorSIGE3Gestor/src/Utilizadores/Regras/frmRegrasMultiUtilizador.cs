/*
 * Dialog that assigns one access rule, set up in an embedded rule editor control, to every user
 * behind a set of grid rows handed in by the caller. Run builds the form with those rows and shows
 * it modally. Pressing Processar checks the rule's validity dates and that a rule was chosen, then
 * inserts the rule once per row while a progress bar advances. The rows are kept in _rows from
 * construction until processing.
 */
namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regras
{
  using QuabeLor;
  using QuabeLor.Business.ControloAcessos;
  using QuabeLor.Business.UtilizadorInfos;
  using QuabeLor.Business.Utilizadores;
  using QuabeLor.Forms;
  using QuabeLor.Forms.Common;
  using QuabeLor.Strings;
  using System;
  using System.Windows.Forms;

  public class frmRegrasMultiUtilizador : FormMioBase
  {
    /// <summary>
    /// Selected grid rows whose bound items are cast to UtilizadorInfo; the parameterless
    /// constructor leaves this null.
    /// </summary>
    private DataGridViewSelectedRowCollection _rows = null;
    private ucRegraUtilizador ucRegraUtilizador1;
    private MioProgressBar mioProgressBar1;
    private MioBotao mioBotao1;
    private MioBotao mioBotao2;
    private System.ComponentModel.IContainer components = null;

    public frmRegrasMultiUtilizador()
    {
      this.InitializeComponent();
      this.AtribuirNomes();
    }

    private void AtribuirNomes()
    {
      this.mioBotao1.Text = MioResources.Processar;
      this.mioBotao2.Text = MioResources.Cancel;
      this.Text = MioResources.AtribuicaoRegrasMulti_Utilizador;
    }

    public static DialogResult Run(DataGridViewSelectedRowCollection rows)
    {
      frmRegrasMultiUtilizador frm = new frmRegrasMultiUtilizador(rows);
      return frm.ShowDialog();
    }

    public frmRegrasMultiUtilizador(DataGridViewSelectedRowCollection rows)
    {
      this._rows = rows;
      InitializeComponent();
      AtribuirNomes();
    }

    private void mioBotao1_Click(object sender, EventArgs e)
    {
      this.mioBotao1.Enabled = false;
      AcessoRegraUtilizador acessoRegraUtilizador = this.ucRegraUtilizador1.AcessoRegraUtilizador;

      // Dates are checked only when the rule uses validity and has an active end date; a -1 result
      // from the date comparison is reported as an end date earlier than the start date.
      if (acessoRegraUtilizador.UtilizaValidade && acessoRegraUtilizador.ValidadeFimActiva && MioCompare.Dates(acessoRegraUtilizador.ValidadeInicio, acessoRegraUtilizador.ValidadeFim) == -1)
      {
          MsgBox.Go(MsgTipo.Aviso, MioResources.DataFimNaoPodeSerInferiorDataInicio, MsgBots.Ok);
          // Setting None and re-enabling the button keeps the dialog open so the user can correct
          // the rule and try again.
          DialogResult = DialogResult.None;
          this.mioBotao1.Enabled = true;
          return;
      }

      // A rule reference of zero means no rule was picked in the editor.
      if (acessoRegraUtilizador.refAcessoRegra == 0)
      {
        // Tem de escolher uma regra;
        MsgBox.Go(MsgTipo.Aviso, MioResources.Tem_de_escolher_uma_regra, MsgBots.Ok);
        DialogResult = DialogResult.None;
        this.mioBotao1.Enabled = true;
        return;
      }

      int i = 0;
      // The same AcessoRegraUtilizador instance is reused for every row: only refUtilizador
      // changes before each Insert, so every other rule field is shared by all users.
      foreach (DataGridViewRow row in this._rows)
      {
        i++;
        UtilizadorInfo utilizadorInfo = row.DataBoundItem as UtilizadorInfo;
        Utilizador utilizador = utilizadorInfo.Utilizador;
        acessoRegraUtilizador.refUtilizador = utilizador.UtilizadorID;
        acessoRegraUtilizador.Insert();

        this.mioProgressBar1.Value = MathUtils.Percentage(i, this._rows.Count);
        // DoEvents lets the progress bar repaint inside the loop, and the button is already
        // disabled, so a second run cannot start.
        System.Windows.Forms.Application.DoEvents();
      }
      MsgBox.Go(MsgTipo.Informacao, MioResources.OperacaoEfectuadaComSucesso, MsgBots.Ok);
      // The progress bar is reset and the button re-enabled so another batch can be processed.
      this.mioProgressBar1.Value = 0;
      this.mioBotao1.Enabled = true;
    }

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

    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegrasMultiUtilizador));
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.ucRegraUtilizador1 = new QuabeLor.SIGE3.Gestor.Utilizadores.Regras.ucRegraUtilizador();
            this.SuspendLayout();
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(22, 166);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(435, 22);
            this.mioProgressBar1.TabIndex = 1;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = ((long)(0));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao1.Hash = null;
            this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(260, 207);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(89, 28);
            this.mioBotao1.TabIndex = 2;
            this.mioBotao1.Text = "Processar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mioBotao1.UseVisualStyleBackColor = true;
            this.mioBotao1.Click += new System.EventHandler(this.mioBotao1_Click);
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = ((long)(0));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao2.Hash = null;
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(368, 207);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(89, 28);
            this.mioBotao2.TabIndex = 3;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            // 
            // ucRegraUtilizador1
            // 
            this.ucRegraUtilizador1.AcessoRegraUtilizador = null;
            this.ucRegraUtilizador1.Location = new System.Drawing.Point(2, 2);
            this.ucRegraUtilizador1.Margin = new System.Windows.Forms.Padding(4);
            this.ucRegraUtilizador1.Name = "ucRegraUtilizador1";
            this.ucRegraUtilizador1.Size = new System.Drawing.Size(464, 157);
            this.ucRegraUtilizador1.TabIndex = 0;
            this.ucRegraUtilizador1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.None;
            // 
            // frmRegrasMultiUtilizador
            // 
            this.AcceptButton = this.mioBotao1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mioBotao2;
            this.ClientSize = new System.Drawing.Size(469, 247);
            this.Controls.Add(this.mioBotao2);
            this.Controls.Add(this.mioBotao1);
            this.Controls.Add(this.mioProgressBar1);
            this.Controls.Add(this.ucRegraUtilizador1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRegrasMultiUtilizador";
            this.Text = "Atribuição de regras multi-utilizador";
            this.ResumeLayout(false);

    }

    #endregion
  }
}
