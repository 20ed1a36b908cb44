/*
 * Runs a cash closing for a chosen station of this computer's establishment and shows its
 * progress. DataBind loads the stations behind a leading "Selecionar" entry, and choosing a
 * station with an ID above zero enables OK. Save calls FechoCaixa.Executa, and its progress event
 * drives the bar and the message label.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Security;
using QuabeLor.Business.Entidades;

namespace QuabeLor.SIGE3.Gestor.CarregamentosSocial
{
	public class ivFechoCaixa : ItemViewer
  {
    Posto posto;
    PostoList postos;

    private CComboBox cbPosto;
    private CLabel lPosto;
    private CLabel mioLabel7;
    private CTextBox txtValor;
    private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
    private Label lMessage;
    private System.ComponentModel.IContainer components = null;

    public ivFechoCaixa()
    {
      this.InitializeComponent();
      this.Action = SecurityNS.Securities.Financeiro.CarregamentoSocial.CarregamentoSocialFechoCaixa;
      this.Title = MioResources.Fechodecaixa;

      posto = new Posto(Sige3AppBase.Database);      

      // OK stays disabled until a station is chosen, and the message label starts empty.
      btnOk.Enabled = false;
      lMessage.Text = "";
    }

    protected override void DataBind()
    {
      base.DataBind();

      this.postos = PostoList.GetByEstabelecimento(Establecimento.GetByID(Sige3AppBase.Info.Computer.refEstablecimento));
      this.postos.Insert(0, new Posto(Sige3AppBase.Database) { Nome = "Selecionar" });

      cbPosto.Bind(this.posto, "PostoID", this.postos);
      posto = cbPosto.SelectedItem as Posto;
    }

    private void cbPosto_SelectedIndexChanged(object sender, EventArgs e)
    {
      posto = cbPosto.SelectedItem as Posto;

      // A null selection, or a station whose ID is not above zero, leaves OK disabled.
      btnOk.Enabled = (posto != null && posto.ID > 0);
    }

    public override QuabeLor.Result Save()
    {
      // Both buttons are disabled while the closing runs; only Cancel is re-enabled afterwards, so
      // OK stays off after a run.
      btnOk.Enabled = false;
      btnCancel.Enabled = false;

      FechoCaixa.OnProgressoFechoCaixa += new FechoCaixa.ProgressoFechoCaixa(fc_OnProgressoFechoCaixa);
      // A station whose PostoID is not above zero falls back to MioApplication.PostoPC. When the
      // closing fails, the result's text becomes the error message.
      FechoCaixaResult res = FechoCaixa.Executa(true, null, 0, 0, 
                                                 Sige3AppBase.Now, 
                                                  MioApplication.Operador, null, false, "", 
                                                  (posto.PostoID > 0) ? posto : MioApplication.PostoPC);

      btnCancel.Enabled = true;

      if (!res.Ok)
        return Result.Error(res.ToString());
      
      return Result.NewOk();
    }

    /// <summary>
    /// The closing's progress percentage sets the bar, and its message replaces the label text.
    /// </summary>
    private void fc_OnProgressoFechoCaixa(string Fase, string Message, int Percentagem)
    {
      this.mioProgressBar1.Value = Percentagem;
      this.lMessage.Text = Message;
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
      this.cbPosto = new CComboBox(this.components);
      this.lPosto = new CLabel(this.components);
      this.mioLabel7 = new CLabel(this.components);
      this.txtValor = new CTextBox(this.components);
      this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
      this.lMessage = new Label();
      this.panel1.SuspendLayout();
      this.SuspendLayout();

      this.panel1.Controls.Add(this.lMessage);
      this.panel1.Controls.Add(this.mioProgressBar1);
      this.panel1.Controls.Add(this.mioLabel7);
      this.panel1.Controls.Add(this.txtValor);
      this.panel1.Controls.Add(this.cbPosto);
      this.panel1.Controls.Add(this.lPosto);
      this.panel1.Size = new System.Drawing.Size(342, 130);

      this.cbPosto.AutoSort = true;
      this.cbPosto.CanHaveNull = false;
      this.cbPosto.ConstrutorVazio = false;
      this.cbPosto.DisableSearch = false;
      this.cbPosto.FormattingEnabled = true;
      this.cbPosto.InListRefresh = false;
      this.cbPosto.Location = new System.Drawing.Point(103, 21);
      this.cbPosto.Name = "cbPosto";
      this.cbPosto.NullName = "Nenhum";
      this.cbPosto.Size = new System.Drawing.Size(203, 21);
      this.cbPosto.TabIndex = 45;
      this.cbPosto.SelectedIndexChanged += new EventHandler(this.cbPosto_SelectedIndexChanged);

      this.lPosto.AutoSize = true;
      this.lPosto.Location = new System.Drawing.Point(20, 24);
      this.lPosto.Name = "lPosto";
      this.lPosto.Size = new System.Drawing.Size(37, 13);
      this.lPosto.TabIndex = 44;
      this.lPosto.Text = "Posto:";

      this.mioLabel7.AutoEllipsis = true;
      this.mioLabel7.AutoSize = true;
      this.mioLabel7.Location = new System.Drawing.Point(20, 51);
      this.mioLabel7.Name = "mioLabel7";
      this.mioLabel7.Size = new System.Drawing.Size(77, 13);
      this.mioLabel7.TabIndex = 46;
      this.mioLabel7.Text = "Valor do caixa:";

      this.txtValor.Location = new System.Drawing.Point(156, 48);
      this.txtValor.Name = "txtValor";
      this.txtValor.OnlyNumbers = false;
      this.txtValor.ReadOnly = true;
      this.txtValor.Size = new System.Drawing.Size(150, 20);
      this.txtValor.TabIndex = 47;
      this.txtValor.TextAlign = HorizontalAlignment.Right;

      this.mioProgressBar1.Location = new System.Drawing.Point(23, 95);
      this.mioProgressBar1.Name = "mioProgressBar1";
      this.mioProgressBar1.Size = new System.Drawing.Size(283, 15);
      this.mioProgressBar1.TabIndex = 50;

      this.lMessage.AutoSize = true;
      this.lMessage.Location = new System.Drawing.Point(243, 79);
      this.lMessage.Name = "lMessage";
      this.lMessage.Size = new System.Drawing.Size(63, 13);
      this.lMessage.TabIndex = 51;
      this.lMessage.Text = "Placeholder";

      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Name = "ivFechoCaixa";
      this.Size = new System.Drawing.Size(352, 220);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
