/*
 * Shows one user account's owner name, plan name, type and balance, and lets the operator enter an
 * amount to top it up. CarregarConta opens the form, and DataBind fills the labels from the bound
 * account. Save runs CarregarSaldo before the base save. CarregarSaldo may ask for a payment mode,
 * then posts the top-up, reports the outcome and offers to print the resulting document.
 */
using System;
using System.Windows.Forms;

using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Planos;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using QuabeLor.Security;
using QuabeLor.Print;

namespace QuabeLor.SIGE3.Gestor.Carregamentos
{
  public class ivCarregamento : ItemViewer
  {
    private CGroupBox cGroupBox1;
    private CLabel cLabel1;
    private CLabel lblSaldo;
    private CLabel lblUserName;
    private CLabel cLabel5;
    private CLabel lblConta;
    private CLabel cLabel3;
    private CLabel cLabel2;
    private CNumericUpAndDown nttValor;
    private CLabel lblContaTipo;
    private CLabel cLabel6;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Captions come from resources here and override the designer texts. The name and account
    /// labels are hooked to truncation so long values fit the group box.
    /// </summary>
    public ivCarregamento()
    {
      this.InitializeComponent();
      this.Title = MioResources.CarregarConta;
      this.Action = SecurityNS.Securities.Financeiro.Contas.CarregarConta;

      cGroupBox1.Text = MioResources.Utilizador;

      cLabel5.Text = MioResources.Saldo;
      cLabel3.Text = MioResources.Conta;
      cLabel2.Text = MioResources.Nome;
      cLabel1.Text = MioResources.Valor;
      cLabel6.Text = MioResources.TipoConta;

      this.lblUserName.TextChanged += new EventHandler(this.label_TextChanged);
      this.lblConta.TextChanged += new EventHandler(this.label_TextChanged);
    }

    public UtilizadorConta Item
    {
      get { return base.Item as UtilizadorConta; }
      set { base.Item = value; }
    }

    protected override void DataBind()
    {
      base.DataBind();

      // With no account or no owner, the labels keep their designer placeholder text.
      if (this.Item != null && this.Item.Utilizador != null)
      {
        this.lblUserName.Text = this.Item.Utilizador.Nome;
        this.lblConta.Text = this.Item.PlanoNome;
        this.lblContaTipo.Text = this.Item.TipoAsStr;
        this.lblSaldo.Text = this.Item.SaldoAsStr;
      }
    }

    private void label_TextChanged(object sender, EventArgs e)
    {
      string Nome = (sender as Label).Text;
      // Text longer than 25 characters is cut to its first 22 plus an ellipsis, so a 30-character
      // name becomes 25 characters. Setting Text raises this handler again, but the new
      // 25-character text is not over the limit, so it stops there.
      if (Nome.Length > 25)
      {
        Nome = Nome.Substring(0, 22) + "...";
      }
      (sender as Label).Text = Nome;
    }

    public static DialogResult CarregarConta(UtilizadorConta cc)
    {
      return ShowForm<ivCarregamento>(cc);
    }

    public override QuabeLor.Result Save()
    {
      // Only a positive amount tops up the balance; with zero, the base save still runs but
      // nothing is charged. A cancelled or failed top-up keeps the form open, unsaved.
      if (nttValor.Value > 0 && this.CarregarSaldo(nttValor.Value) != DialogResult.OK)
        return QuabeLor.Result.NewOkCancel();

      return base.Save();
    }

    private DialogResult CarregarSaldo(decimal p)
    {
      ActionResult<Documento> res;
      DocumentoPagamento pag = null;
      // A payment mode is asked for only when payment modes are enabled and the account type is
      // Normal; otherwise the top-up is posted with no payment list. Closing the payment-mode
      // dialog without a choice cancels before anything is posted.
      if (MioApplication.SIGE.Params.Contabilidade.ModosPagamentoActivos && this.Item.Tipo == QuabeLor.Business.Utilizadores.Contas.ContaTipos.Normal)
      {
        pag = frmModoPagamento.Run(p);
        if (pag == null)
          return DialogResult.Cancel;

        DocumentoPagamentoList pags = new DocumentoPagamentoList(Sige3AppBase.Database);
        pags.Add(pag);
        
        res = QuabeLor.Sige3.Gestor.Gestor.Carregar(true, this.Item, p, pags);
      }
      else
      {
        res = QuabeLor.Sige3.Gestor.Gestor.Carregar(true, this.Item, p, null);
      }

      if (res.IsOk)
      {
        MsgBox.Go(MsgTipo.Info, MioResources.CarregamentoEfectuado, MsgBots.Ok, true);

        // Printing is optional: declining the print dialog still returns OK, since the top-up is
        // already posted.
        PrintDialog d = new PrintDialog();
        if (d.ShowDialog() == DialogResult.OK)
        {
          System.Drawing.Printing.PrinterSettings tru = d.PrinterSettings;

          if (MioApplication.SIGE.Params.Documento.DocumentPrintA5)
            QuabeLor.SIGE3.Reports.Financeiros.Documentos.NewDocumento_PrintA5.Print2(res.Value, new ReportSettings(tru, false, SettingsTipos.PrintDialog));
          else
            QuabeLor.SIGE3.Reports.Financeiros.Documentos.NewDocumento_Print.Print2(res.Value, new ReportSettings(tru , false, SettingsTipos.PrintDialog));
        }

        return DialogResult.OK;
      }
      else
      {
        // On failure the service's message is shown, and returning Cancel makes Save keep the form
        // open.
        MsgBox.Go(MsgTipo.Error, res.Message, MsgBots.Ok);
        return DialogResult.Cancel;
      }
    }

    private void nttValor_KeyPress(object sender, KeyPressEventArgs e)
    {
      // A typed period is turned into a comma so it is entered as the decimal separator.
      if (e.KeyChar == '.')
        e.KeyChar = ',';
    }

    private void nttValor_ValueChanged(object sender, EventArgs e)
    {
      // Caps the amount at 99000, the same ceiling as the control's Maximum set in
      // InitializeComponent.
      if (nttValor.Value >= 99000m)
      {
        nttValor.Value = 99000m;
        nttValor.Validate();
      }
    }

    private void nttValor_KeyUp(object sender, KeyEventArgs e)
    {
    }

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
      this.cGroupBox1 = new CGroupBox(this.components);
      this.lblSaldo = new CLabel(this.components);
      this.lblUserName = new CLabel(this.components);
      this.cLabel5 = new CLabel(this.components);
      this.lblContaTipo = new CLabel(this.components);
      this.lblConta = new CLabel(this.components);
      this.cLabel6 = new CLabel(this.components);
      this.cLabel3 = new CLabel(this.components);
      this.cLabel2 = new CLabel(this.components);
      this.cLabel1 = new CLabel(this.components);
      this.nttValor = new CNumericUpAndDown(this.components);
      this.panel1.SuspendLayout();
      this.cGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nttValor)).BeginInit();
      this.SuspendLayout();

      this.panel1.Controls.Add(this.nttValor);
      this.panel1.Controls.Add(this.cLabel1);
      this.panel1.Controls.Add(this.cGroupBox1);
      this.panel1.Size = new System.Drawing.Size(277, 156);

      this.cGroupBox1.Controls.Add(this.lblSaldo);
      this.cGroupBox1.Controls.Add(this.lblUserName);
      this.cGroupBox1.Controls.Add(this.cLabel5);
      this.cGroupBox1.Controls.Add(this.lblContaTipo);
      this.cGroupBox1.Controls.Add(this.lblConta);
      this.cGroupBox1.Controls.Add(this.cLabel6);
      this.cGroupBox1.Controls.Add(this.cLabel3);
      this.cGroupBox1.Controls.Add(this.cLabel2);
      this.cGroupBox1.Location = new System.Drawing.Point(6, 7);
      this.cGroupBox1.Name = "cGroupBox1";
      this.cGroupBox1.Size = new System.Drawing.Size(264, 123);
      this.cGroupBox1.TabIndex = 0;
      this.cGroupBox1.TabStop = false;
      this.cGroupBox1.Text = "Utilizador";

      this.lblSaldo.AutoSize = true;
      this.lblSaldo.Location = new System.Drawing.Point(83, 95);
      this.lblSaldo.Name = "lblSaldo";
      this.lblSaldo.Size = new System.Drawing.Size(13, 13);
      this.lblSaldo.TabIndex = 5;
      this.lblSaldo.Text = "_";

      this.lblUserName.AutoSize = true;
      this.lblUserName.Location = new System.Drawing.Point(83, 23);
      this.lblUserName.Name = "lblUserName";
      this.lblUserName.Size = new System.Drawing.Size(13, 13);
      this.lblUserName.TabIndex = 4;
      this.lblUserName.Text = "_";

      this.cLabel5.AutoSize = true;
      this.cLabel5.Location = new System.Drawing.Point(7, 95);
      this.cLabel5.Name = "cLabel5";
      this.cLabel5.Size = new System.Drawing.Size(34, 13);
      this.cLabel5.TabIndex = 3;
      this.cLabel5.Text = "Saldo";

      this.lblContaTipo.AutoSize = true;
      this.lblContaTipo.Location = new System.Drawing.Point(83, 71);
      this.lblContaTipo.Name = "lblContaTipo";
      this.lblContaTipo.Size = new System.Drawing.Size(13, 13);
      this.lblContaTipo.TabIndex = 2;
      this.lblContaTipo.Text = "_";

      this.lblConta.AutoSize = true;
      this.lblConta.Location = new System.Drawing.Point(83, 47);
      this.lblConta.Name = "lblConta";
      this.lblConta.Size = new System.Drawing.Size(13, 13);
      this.lblConta.TabIndex = 2;
      this.lblConta.Text = "_";

      this.cLabel6.AutoSize = true;
      this.cLabel6.Location = new System.Drawing.Point(7, 71);
      this.cLabel6.Name = "cLabel6";
      this.cLabel6.Size = new System.Drawing.Size(59, 13);
      this.cLabel6.TabIndex = 1;
      this.cLabel6.Text = "Tipo Conta";

      this.cLabel3.AutoSize = true;
      this.cLabel3.Location = new System.Drawing.Point(7, 47);
      this.cLabel3.Name = "cLabel3";
      this.cLabel3.Size = new System.Drawing.Size(35, 13);
      this.cLabel3.TabIndex = 1;
      this.cLabel3.Text = "Conta";

      this.cLabel2.AutoSize = true;
      this.cLabel2.Location = new System.Drawing.Point(7, 23);
      this.cLabel2.Name = "cLabel2";
      this.cLabel2.Size = new System.Drawing.Size(35, 13);
      this.cLabel2.TabIndex = 0;
      this.cLabel2.Text = "Nome";

      this.cLabel1.AutoSize = true;
      this.cLabel1.Location = new System.Drawing.Point(29, 150);
      this.cLabel1.Name = "cLabel1";
      this.cLabel1.Size = new System.Drawing.Size(31, 13);
      this.cLabel1.TabIndex = 1;
      this.cLabel1.Text = "Valor";

      this.nttValor.DecimalPlaces = 2;
      this.nttValor.Location = new System.Drawing.Point(99, 147);
      this.nttValor.Maximum = new decimal(new int[] { 99000, 0, 0, 0 });
      this.nttValor.Name = "nttValor";
      this.nttValor.ShowMoney = false;
      this.nttValor.Size = new System.Drawing.Size(84, 20);
      this.nttValor.TabIndex = 2;
      this.nttValor.TextAlign = HorizontalAlignment.Right;
      this.nttValor.ValueChanged += new EventHandler(this.nttValor_ValueChanged);
      this.nttValor.KeyPress += new KeyPressEventHandler(this.nttValor_KeyPress);
      this.nttValor.KeyUp += new KeyEventHandler(this.nttValor_KeyUp);

      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Name = "ivCarregamento";
      this.Size = new System.Drawing.Size(287, 246);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.cGroupBox1.ResumeLayout(false);
      this.cGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nttValor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
