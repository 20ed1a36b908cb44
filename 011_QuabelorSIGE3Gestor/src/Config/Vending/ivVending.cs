/*
 * Edits one vending machine record through a form built on ItemViewer. The constructor sets the
 * security action, the title and the label texts, then listens for establishment changes. DataBind
 * binds each control to the Vending in Item and builds the document series list, and the
 * establishment handler rebuilds that same list. The product selector has no data binding, so a
 * ValueChanged handler copies its value back into Item. Save defers to the base save and, only on
 * success, tells the user a service restart is needed.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Config.Vending
{
  public class ivVending : ItemViewer
  {
    /// <summary>
    /// Container that owns the designer components created in InitializeComponent; Dispose releases
    /// it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
    private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
    private QuabeLor.Forms.Common.MioIp txtIP;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipoSerie;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
    private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkVerLimDiario;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEstablecimento;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
    private QuabeLor.Forms.NewForms.CommonControls.CLabel lConta;
    private QuabeLor.Forms.NewForms.CommonControls.CComboBox cConta;
    /// <summary>
    /// A check box despite its name; DataBind binds it to RestricaoProduto.
    /// </summary>
    private QuabeLor.Forms.NewForms.CommonControls.CCheckBox lRestricao;
    private QuabeLor.SIGE3.Gestor.Produtos.ucProdutoSelector ucProdutoSelector1;

    public ivVending()
    {
      this.InitializeComponent();
      // Ties the viewer to the MaquinasVending security entry of the network system section.
      this.Action = SecurityNS.Securities.Sistema.Rede.MaquinasVending;
      this.Title = QuabeLor.Strings.MioResources.MaquinaVending;
      // These resource strings replace the designer texts at run time; cLabel5 keeps its designer
      // text.
      this.cLabel1.Text = QuabeLor.Strings.MioResources.Nome;
      this.cLabel2.Text = QuabeLor.Strings.MioResources.IP;
      this.cLabel3.Text = QuabeLor.Strings.MioResources.TipoDocSerie;
      this.cLabel4.Text = QuabeLor.Strings.MioResources.Produto;
      this.lRestricao.Text = QuabeLor.Strings.MioResources.Usa_restricao_produtos;
      this.lConta.Text = QuabeLor.Strings.MioResources.Conta;
      this.chkVerLimDiario.Text = QuabeLor.Strings.MioResources.VerificaLimiteDiario;
      // Subscribed after InitializeComponent, so the designer setup of the combo does not trigger
      // the handler.
      this.cmbEstablecimento.SelectedIndexChanged += new EventHandler(this.cmbEstablecimento_SelectedIndexChanged);
    }

    /// <summary>
    /// Rebuilds the series list the same way DataBind does and rebinds cmbTipoSerie to
    /// refTipoDocumentoSerie on Item.
    /// </summary>
    private void cmbEstablecimento_SelectedIndexChanged(object sender, EventArgs e)
    {
      QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList items = new QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList(Sige3AppBase.Database);
      // With certification on, the list joins the active series of four sale document types, each
      // queried as of DateTime.Now. Otherwise it holds only FACTURARECIBO series.
      if (QuabeLor.Business.Documentos.ConfigDocs.IsCertificado)
      {
        QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList documentoSerieList = new QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList(Sige3AppBase.Database);
        documentoSerieList.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.VENDADINHEIRO, DateTime.Now);
        items.AddRange(documentoSerieList);
        documentoSerieList = new QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList(Sige3AppBase.Database);
        documentoSerieList.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.VendaAExportacao, DateTime.Now);
        items.AddRange(documentoSerieList);
        documentoSerieList.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.CT2VendaADinheiro, DateTime.Now);
        items.AddRange(documentoSerieList);
        documentoSerieList.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.CT2VendaCartao, DateTime.Now);
        items.AddRange(documentoSerieList);
      }
      else
        items.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.FACTURARECIBO, DateTime.Now);
      this.cmbTipoSerie.Bind<QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList>(this.Item, "refTipoDocumentoSerie", "Nome", items);
    }

    /// <summary>
    /// Typed view of the base Item; the as-cast yields null when the base item is not a Vending.
    /// </summary>
    public QuabeLor.Business.Config.RedeSIGE.Vendings.Vending Item
    {
      get
      {
        return base.Item as QuabeLor.Business.Config.RedeSIGE.Vendings.Vending;
      }
      set
      {
        base.Item = value;
      }
    }

    protected override void DataBind()
    {
      // The base binding runs first, then each control is bound to a property of Item by name.
      base.DataBind();
      this.txtNome.Bind(this.Item, "Nome");
      this.txtIP.Bind(this.Item, "IP");
      this.lRestricao.Bind(this.Item, "RestricaoProduto");
      QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList items = new QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList(Sige3AppBase.Database);
      if (QuabeLor.Business.Documentos.ConfigDocs.IsCertificado)
      {
        QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList documentoSerieList = new QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList(Sige3AppBase.Database);
        documentoSerieList.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.VENDADINHEIRO, DateTime.Now);
        items.AddRange(documentoSerieList);
        documentoSerieList = new QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList(Sige3AppBase.Database);
        documentoSerieList.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.VendaAExportacao, DateTime.Now);
        items.AddRange(documentoSerieList);
        documentoSerieList.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.CT2VendaADinheiro, DateTime.Now);
        items.AddRange(documentoSerieList);
        documentoSerieList.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.CT2VendaCartao, DateTime.Now);
        items.AddRange(documentoSerieList);
      }
      else
        items.SelectByTipoDocumentoTipoActivo(QuabeLor.Types.Enums2.TiposDocumento.FACTURARECIBO, DateTime.Now);
      // The account combo stores the chosen value through TipoContaAsInt. EnumT.ToString is passed
      // as the converter, and getTipos gives the only choices offered.
      this.cConta.Bind<QuabeLor.Business.Utilizadores.Contas.ContaTipos>(this.Item, "TipoContaAsInt", new QuabeLor.Func<string, QuabeLor.Business.Utilizadores.Contas.ContaTipos>(QuabeLor.EnumT.ToString<QuabeLor.Business.Utilizadores.Contas.ContaTipos>), this.getTipos());
      this.cmbTipoSerie.Bind<QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerieList>(this.Item, "refTipoDocumentoSerie", "Nome", items);
      this.cmbEstablecimento.Bind<QuabeLor.Business.Entidades.EstablecimentoList>(this.Item, "refEstablecimento");
      // Set by hand because the selector is not bound; later changes flow back through
      // ucProdutoSelector1_ValueChanged.
      this.ucProdutoSelector1.Value = this.Item.Produto;
      this.ucProdutoSelector1.ValueChanged += new EventHandler<EventArgs>(this.ucProdutoSelector1_ValueChanged);
      this.chkVerLimDiario.Bind(this.Item, "VerificaLimiteDiario");
    }

    private void ucProdutoSelector1_ValueChanged(object sender, EventArgs e)
    {
      this.Item.Produto = this.ucProdutoSelector1.Value;
    }

    /// <summary>
    /// Returns three values, Global, Tabela1 and Tabela4, in that order; a new list is built on
    /// each call.
    /// </summary>
    private List<QuabeLor.Business.Utilizadores.Contas.ContaTipos> getTipos()
    {
      return new List<QuabeLor.Business.Utilizadores.Contas.ContaTipos>()
      {
        QuabeLor.Business.Utilizadores.Contas.ContaTipos.Global,
        QuabeLor.Business.Utilizadores.Contas.ContaTipos.Tabela1,
        QuabeLor.Business.Utilizadores.Contas.ContaTipos.Tabela4
      };
    }

    public override QuabeLor.Result Save()
    {
      // The restart notice is shown only when result.Ok is true; the result is returned unchanged
      // either way.
      QuabeLor.Result result = base.Save();
      if (result.Ok)
        QuabeLor.Forms.MsgBox.Go(MsgTipo.ok, "É necessário reiniciar o serviço QuabeLor Hardware Server para as alterações terem efeito.", MsgBots.Ok);
      return result;
    }

    /// <summary>
    /// Disposes the component container only on explicit disposal, then lets the base class clean
    /// up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout inside panel1 from the base class. Name and IP sit in a group box, and the
    /// series, product, establishment and account rows sit below it. Layout is suspended while
    /// controls are added and resumed at the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
      this.txtIP = new QuabeLor.Forms.Common.MioIp();
      this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
      this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.cmbTipoSerie = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
      this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.chkVerLimDiario = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
      this.cmbEstablecimento = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
      this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.lRestricao = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
      this.cConta = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
      this.lConta = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
      this.ucProdutoSelector1 = new QuabeLor.SIGE3.Gestor.Produtos.ucProdutoSelector();
      this.panel1.SuspendLayout();
      this.cGroupBox1.SuspendLayout();
      this.SuspendLayout();
      this.panel1.Controls.Add(this.ucProdutoSelector1);
      this.panel1.Controls.Add(this.lConta);
      this.panel1.Controls.Add(this.cConta);
      this.panel1.Controls.Add(this.lRestricao);
      this.panel1.Controls.Add(this.cmbEstablecimento);
      this.panel1.Controls.Add(this.cLabel5);
      this.panel1.Controls.Add(this.chkVerLimDiario);
      this.panel1.Controls.Add(this.cLabel4);
      this.panel1.Controls.Add(this.cmbTipoSerie);
      this.panel1.Controls.Add(this.cLabel3);
      this.panel1.Controls.Add(this.cGroupBox1);
      this.panel1.Size = new System.Drawing.Size(285, 273);
      this.cGroupBox1.Controls.Add(this.txtIP);
      this.cGroupBox1.Controls.Add(this.txtNome);
      this.cGroupBox1.Controls.Add(this.cLabel2);
      this.cGroupBox1.Controls.Add(this.cLabel1);
      this.cGroupBox1.Location = new System.Drawing.Point(9, 6);
      this.cGroupBox1.Name = "cGroupBox1";
      this.cGroupBox1.Size = new System.Drawing.Size(266, 88);
      this.cGroupBox1.TabIndex = 0;
      this.cGroupBox1.TabStop = false;
      this.txtIP.Location = new System.Drawing.Point(65, 50);
      this.txtIP.Mask = "009.009.009.900";
      this.txtIP.Name = "txtIP";
      this.txtIP.PromptChar = ' ';
      this.txtIP.ResetOnSpace = false;
      this.txtIP.Size = new System.Drawing.Size(111, 20);
      this.txtIP.SkipLiterals = false;
      this.txtIP.TabIndex = 3;
      this.txtIP.Text = "  0  0  0  0";
      this.txtIP.UnfformatedIP = "0.0.0.0";
      this.txtNome.Location = new System.Drawing.Point(65, 17);
      this.txtNome.Name = "txtNome";
      this.txtNome.OnlyNumbers = false;
      this.txtNome.Size = new System.Drawing.Size(181, 20);
      this.txtNome.TabIndex = 2;
      this.cLabel2.AutoSize = true;
      this.cLabel2.Location = new System.Drawing.Point(11, 53);
      this.cLabel2.Name = "cLabel2";
      this.cLabel2.Size = new System.Drawing.Size(17, 13);
      this.cLabel2.TabIndex = 1;
      this.cLabel2.Text = "IP";
      this.cLabel1.AutoSize = true;
      this.cLabel1.Location = new System.Drawing.Point(11, 20);
      this.cLabel1.Name = "cLabel1";
      this.cLabel1.Size = new System.Drawing.Size(35, 13);
      this.cLabel1.TabIndex = 0;
      this.cLabel1.Text = "Nome";
      this.cLabel3.AutoSize = true;
      this.cLabel3.Location = new System.Drawing.Point(20, 112);
      this.cLabel3.Name = "cLabel3";
      this.cLabel3.Size = new System.Drawing.Size(81, 13);
      this.cLabel3.TabIndex = 1;
      this.cLabel3.Text = "Tipo Doc. Série";
      this.cmbTipoSerie.AutoSort = true;
      this.cmbTipoSerie.CanHaveNull = false;
      this.cmbTipoSerie.ConstrutorVazio = false;
      this.cmbTipoSerie.DisableSearch = false;
      this.cmbTipoSerie.FormattingEnabled = true;
      this.cmbTipoSerie.InListRefresh = false;
      this.cmbTipoSerie.Location = new System.Drawing.Point(107, 109);
      this.cmbTipoSerie.Name = "cmbTipoSerie";
      this.cmbTipoSerie.NullName = null;
      this.cmbTipoSerie.Size = new System.Drawing.Size(168, 21);
      this.cmbTipoSerie.TabIndex = 2;
      this.cLabel4.AutoSize = true;
      this.cLabel4.Location = new System.Drawing.Point(20, 141);
      this.cLabel4.Name = "cLabel4";
      this.cLabel4.Size = new System.Drawing.Size(44, 13);
      this.cLabel4.TabIndex = 3;
      this.cLabel4.Text = "Produto";
      this.chkVerLimDiario.AutoSize = true;
      this.chkVerLimDiario.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkVerLimDiario.Location = new System.Drawing.Point(107, 222);
      this.chkVerLimDiario.Name = "chkVerLimDiario";
      this.chkVerLimDiario.RightToLeft = RightToLeft.Yes;
      this.chkVerLimDiario.Size = new System.Drawing.Size(121, 17);
      this.chkVerLimDiario.TabIndex = 5;
      this.chkVerLimDiario.Text = "Verifica Limite Diário";
      this.chkVerLimDiario.UseVisualStyleBackColor = true;
      this.cmbEstablecimento.AutoSort = true;
      this.cmbEstablecimento.CanHaveNull = false;
      this.cmbEstablecimento.ConstrutorVazio = false;
      this.cmbEstablecimento.DisableSearch = false;
      this.cmbEstablecimento.FormattingEnabled = true;
      this.cmbEstablecimento.InListRefresh = false;
      this.cmbEstablecimento.Location = new System.Drawing.Point(107, 165);
      this.cmbEstablecimento.Name = "cmbEstablecimento";
      this.cmbEstablecimento.NullName = null;
      this.cmbEstablecimento.Size = new System.Drawing.Size(167, 21);
      this.cmbEstablecimento.TabIndex = 7;
      this.cLabel5.AutoSize = true;
      this.cLabel5.Location = new System.Drawing.Point(22, 168);
      this.cLabel5.Name = "cLabel5";
      this.cLabel5.Size = new System.Drawing.Size(79, 13);
      this.cLabel5.TabIndex = 6;
      this.cLabel5.Text = "Establecimento";
      this.lRestricao.AutoSize = true;
      this.lRestricao.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lRestricao.Location = new System.Drawing.Point(107, 245);
      this.lRestricao.Name = "lRestricao";
      this.lRestricao.RightToLeft = RightToLeft.Yes;
      this.lRestricao.Size = new System.Drawing.Size(137, 17);
      this.lRestricao.TabIndex = 8;
      this.lRestricao.Text = "Usa restrições produtos";
      this.lRestricao.UseVisualStyleBackColor = true;
      this.cConta.AutoSort = true;
      this.cConta.CanHaveNull = false;
      this.cConta.ConstrutorVazio = false;
      this.cConta.DisableSearch = false;
      this.cConta.FormattingEnabled = true;
      this.cConta.InListRefresh = false;
      this.cConta.Location = new System.Drawing.Point(107, 195);
      this.cConta.Name = "cConta";
      this.cConta.NullName = null;
      this.cConta.Size = new System.Drawing.Size(167, 21);
      this.cConta.TabIndex = 9;
      this.lConta.AutoSize = true;
      this.lConta.Location = new System.Drawing.Point(22, 198);
      this.lConta.Name = "lConta";
      this.lConta.Size = new System.Drawing.Size(35, 13);
      this.lConta.TabIndex = 10;
      this.lConta.Text = "Conta";
      this.ucProdutoSelector1.Location = new System.Drawing.Point(104, 134);
      this.ucProdutoSelector1.Name = "ucProdutoSelector1";
      this.ucProdutoSelector1.Size = new System.Drawing.Size(174, 27);
      this.ucProdutoSelector1.TabIndex = 11;
      this.ucProdutoSelector1.Value = null;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Name = "ivVending";
      this.Size = new System.Drawing.Size(295, 363);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.cGroupBox1.ResumeLayout(false);
      this.cGroupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
