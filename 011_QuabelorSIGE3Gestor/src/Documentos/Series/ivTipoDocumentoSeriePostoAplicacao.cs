/*
 * An item viewer edits one TipoDocumentoSeriePostoAplicacao record through four combo boxes:
 * configuration type, posto, aplicação and série, each bound to a property of the item. DataBind
 * fills every combo from the current item. When the user commits a new type in cmbTipo, only the
 * series combo is rebound. GetSeries turns the configuration type into a TiposDocumento key, loads
 * the series for that key and keeps only those of the current entity. For FacturaVenda it can
 * narrow the list further, depending on a global parameter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Licences;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.BusinessLayer.Enums;

namespace QuabeLor.SIGE3.Gestor.Documentos.Series
{
    /// <summary>
    /// Inherits panel1 and the Item/DataBind machinery from ItemViewer; the controls declared below
    /// are placed on panel1 in InitializeComponent.
    /// </summary>
    public class ivTipoDocumentoSeriePostoAplicacao : ItemViewer
    {
        private CComboBox cmbSerie;
        private CComboBox cmbAplicacao;
        private CComboBox cmbPosto;
        private CLabel cLabel4;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CComboBox cmbTipo;
        /// <summary>
        /// Owns the labels and combos created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ivTipoDocumentoSeriePostoAplicacao()
        {
            // Must run before the subscription below, because cmbTipo is only created inside
            // InitializeComponent.
            InitializeComponent();
            Title = MioResources.ConfigSerie_;
            Icon = QuabeLor.Resources.Properties.Resources.icon_configurar;
            // In WinForms, SelectionChangeCommitted is raised for user selections, not for
            // programmatic changes, so the rebinding in DataBind does not re-enter this handler.
            cmbTipo.SelectionChangeCommitted += new EventHandler(cmbTipo_SelectionChangeCommitted);
        }
        void cmbTipo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Rebuilds the series list from Item.Tipo, so the choices always follow the type
            // currently stored on the item rather than the previous list.
            cmbSerie.Bind<TipoDocumentoSerieList>(Item, "refTipoDocumentoSerie", GetSeries(Item.Tipo));
        }
        /// <summary>
        /// Hides the base Item with a typed view; `as` yields null for any other item type, and
        /// DataBind and GetSeries would then fail when reading Item.Tipo.
        /// </summary>
        public new TipoDocumentoSeriePostoAplicacao Item
        {
            get { return base.Item as TipoDocumentoSeriePostoAplicacao; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            // Base binding runs first, then the combos are filled in the same order as on screen.
            base.DataBind();
            cmbTipo.Bind<TipoConfiguracaoSerie>(Item, "Tipo", EnumList.GetTipoConigSerie);
            // The type can only be changed while the item's type is GN; for any other stored type,
            // cmbTipo stays disabled.
            cmbTipo.Enabled = Item.Tipo == TipoConfiguracaoSerie.GN;
            cmbPosto.Bind<PostoList>(Item, "refPosto");
            cmbAplicacao.Bind<AplicacaoList>(Item, "refAplicacao");
            // Bound after cmbTipo, and GetSeries reads Item.Tipo to choose which series to offer.
            cmbSerie.Bind<TipoDocumentoSerieList>(Item, "refTipoDocumentoSerie", GetSeries(Item.Tipo));
        }

        /// <summary>
        /// Maps the configuration type to a TiposDocumento key with the switch below, then filters
        /// the loaded list in place before returning it.
        /// </summary>
        private TipoDocumentoSerieList GetSeries(TipoConfiguracaoSerie tipoConfiguracaoSerie)
        {
            TiposDocumento tdt;

            // Several configuration types share one key: SEVC and SEVF both give ENCOMENDACLIENTE,
            // and NCF, NCC, FA_NC and NDDCR all give NotaCredito.
            switch (tipoConfiguracaoSerie)
            {
                case TipoConfiguracaoSerie.SEVC:
                    tdt = TiposDocumento.ENCOMENDACLIENTE;
                    break;
                case TipoConfiguracaoSerie.SEVF:
                    tdt = TiposDocumento.ENCOMENDACLIENTE;
                    break;
                case TipoConfiguracaoSerie.GTC:
                    tdt = TiposDocumento.GuiaTransporte;
                    break;
                case TipoConfiguracaoSerie.ACS:
                    tdt = TiposDocumento.AcertoStock;
                    break;
                case TipoConfiguracaoSerie.GTD:
                    // Negating an enum's integer value and casting back gives a second key for the
                    // same document type, so GTD asks GetByTipo for -GuiaTransporte while GTC asks
                    // for GuiaTransporte; the same pattern appears for GTFD, IGTD, CMF, GTPMP, FN
                    // and NDE.
                    tdt = (TiposDocumento)(-(int)TiposDocumento.GuiaTransporte);
                    break;
                case TipoConfiguracaoSerie.GTF:
                    tdt = TiposDocumento.FacturacaoInventario;
                    break;
                case TipoConfiguracaoSerie.GTFD:
                    tdt = (TiposDocumento)(-(int)TiposDocumento.FacturacaoInventario);
                    break;
                case TipoConfiguracaoSerie.FACV:
                    tdt = TiposDocumento.FacturaVenda;
                    break;
                case TipoConfiguracaoSerie.NCF:
                    tdt = TiposDocumento.NotaCredito;
                    break;
                case TipoConfiguracaoSerie.NCC:
                    tdt = TiposDocumento.NotaCredito;
                    break;
                case TipoConfiguracaoSerie.TransfDepositos:
                    tdt = TiposDocumento.TransferenciaDepositos;
                    break;
                case TipoConfiguracaoSerie.FO:
                    tdt = TiposDocumento.FolhaObra;
                    break;
                case TipoConfiguracaoSerie.FTP:
                    tdt = TiposDocumento.FolhaTrabalhoPapel;
                    break;
                case TipoConfiguracaoSerie.FTE:
                    tdt = TiposDocumento.FolhaObra;
                    break;
                case TipoConfiguracaoSerie.FA_NC:
                    tdt = TiposDocumento.NotaCredito;
                    break;
                case TipoConfiguracaoSerie.IGTF:
                    tdt = TiposDocumento.DocComercial;
                    break;
                case TipoConfiguracaoSerie.IGTD:
                    tdt = (TiposDocumento)(-(int)TiposDocumento.DocComercial);
                    break;
                case TipoConfiguracaoSerie.VPF:
                    tdt = TiposDocumento.FacturaPro_forma;
                    break;
                case TipoConfiguracaoSerie.QTP:
                    tdt = TiposDocumento.OrcamentoSeguro;
                    break;
                case TipoConfiguracaoSerie.CMC:
                    tdt = TiposDocumento.ConsultaMercado;
                    break;
                case TipoConfiguracaoSerie.CMF:
                    tdt = (TiposDocumento)(-(int)TiposDocumento.ConsultaMercado);
                    break;
                case TipoConfiguracaoSerie.EI:
                    tdt = TiposDocumento.EntradaInventario;
                    break;
                case TipoConfiguracaoSerie.GTFMP:
                    tdt = TiposDocumento.FacturacaoInventario;
                    break;
                case TipoConfiguracaoSerie.GTPMP:
                    tdt = (TiposDocumento)(-(int)TiposDocumento.FacturacaoInventario);
                    break;
                case TipoConfiguracaoSerie.VD:
                    // The mapping depends on ConfigDocs.IsCertificado and Licenca.Regiao. If
                    // documents are not certified, or the region is 3, VD gives VENDADINHEIRO.
                    // Otherwise it gives FacturaVenda; for example, certified with region 1 gives
                    // FacturaVenda, which then reaches the FacturaVenda filter further down.
                    if (!ConfigDocs.IsCertificado || Licenca.Regiao == 3)
                        tdt = TiposDocumento.VENDADINHEIRO;
                    else
                        tdt = TiposDocumento.FacturaVenda;
                    break;
                case TipoConfiguracaoSerie.VDOC:
                    // Follows the same condition as VD: the negated VENDADINHEIRO key when
                    // uncertified or region 3, otherwise NotaCredito.
                    if (!ConfigDocs.IsCertificado || Licenca.Regiao == 3)
                        tdt = (TiposDocumento)(-(int)TiposDocumento.VENDADINHEIRO);
                    else
                        tdt = TiposDocumento.NotaCredito;
                    break;
                case TipoConfiguracaoSerie.ND:
                    tdt = TiposDocumento.NotaDebito;
                    break;
                case TipoConfiguracaoSerie.ADF:
                    tdt = TiposDocumento.Diversos;
                    break;
                case TipoConfiguracaoSerie.FAF:
                    tdt = TiposDocumento.FacturaFactoring;
                    break;
                case TipoConfiguracaoSerie.FN:
                    tdt = (TiposDocumento)(-(int)TiposDocumento.FacturaFactoring);
                    break;
                case TipoConfiguracaoSerie.ESX:
                    tdt = TiposDocumento.ActvidadeServicoExterno;
                    break;
                case TipoConfiguracaoSerie.EDVC:
                    tdt = TiposDocumento.EncomendaCRM;
                    break;
                case TipoConfiguracaoSerie.RCC:
                    tdt = TiposDocumento.RequisicaoMateriaHumanos;
                    break;
                case TipoConfiguracaoSerie.NDE:
                    tdt = (TiposDocumento)(-(int)TiposDocumento.NotaDebito);
                    break;
                case TipoConfiguracaoSerie.FA:
                    // FA and FAD mirror VD and VDOC, with Factura and its negated key in place of
                    // VENDADINHEIRO.
                    if (!ConfigDocs.IsCertificado || Licenca.Regiao == 3)
                        tdt = TiposDocumento.Factura;
                    else
                        tdt = TiposDocumento.FacturaVenda;
                    break;
                case TipoConfiguracaoSerie.FAD:
                    if (!ConfigDocs.IsCertificado || Licenca.Regiao == 3)
                        tdt = (TiposDocumento)(-(int)TiposDocumento.Factura);
                    else
                        tdt = TiposDocumento.NotaCredito;
                    break;
                case TipoConfiguracaoSerie.CIC:
                    tdt = TiposDocumento.ConsultaInternaCompras;
                    break;
                case TipoConfiguracaoSerie.PGR:
                    tdt = TiposDocumento.PagamentoRecebimento;
                    break;
                case TipoConfiguracaoSerie.NDDCR:
                    tdt = TiposDocumento.NotaCredito;
                    break;
                case TipoConfiguracaoSerie.RG:
                    tdt = TiposDocumento.PagamentoRecebimento;
                    break;
                case TipoConfiguracaoSerie.CCF:
                    tdt = TiposDocumento.FacturaCompra;
                    break;
                case TipoConfiguracaoSerie.RCCC:
                    tdt = TiposDocumento.FacturaCompraCartao;
                    break;
                case TipoConfiguracaoSerie.PB:
                    tdt = TiposDocumento.FacturaVenda;
                    break;
                case TipoConfiguracaoSerie.FCCT:
                    tdt = TiposDocumento.FacturaVenda;
                    break;
                case TipoConfiguracaoSerie.FR:
                    tdt = TiposDocumento.FichaRemessa;
                    break;
                case TipoConfiguracaoSerie.TRF:
                    tdt = TiposDocumento.FichaTransporte;
                    break;
                case TipoConfiguracaoSerie.CDF:
                    tdt = TiposDocumento.CertificadoDesempenho;
                    break;
                case TipoConfiguracaoSerie.CFF:
                    tdt = TiposDocumento.CertificadoFiabilidade;
                    break;
                case TipoConfiguracaoSerie.EDVR:
                    tdt = TiposDocumento.EncomendaCRM;
                    break;
                // Any type without a case, including GN, reaches here and passes the key -1000 to
                // GetByTipo unchanged.
                default:
                    tdt = (TiposDocumento)(-1000);
                    break;
            }
            TipoDocumentoSerieList tipoDocumentoSerieList = TipoDocumentoSerieList.GetByTipo(tdt);
            // Called before the next line reads Database.EntidadeActual.ID.
            Sige3AppBase.SetEntidadeIfNull();
            // Keeps only series whose refEntidade equals the current entity's ID; all others are
            // removed from the list that GetSeries returns.
            tipoDocumentoSerieList.RemoveAll(p => !(p.refEntidade == Sige3AppBase.Database.EntidadeActual.ID));

            // Applies to every type mapped to FacturaVenda (FACV, PB, FCCT, and VD or FA when
            // certified outside region 3). When PermitirEscolherFacturaVendaCartao is false,
            // series whose TipoDocumento.Tipo is not exactly FacturaVenda are also dropped.
            if (tdt == TiposDocumento.FacturaVenda)
                if (!SIGE.Params.PermitirEscolherFacturaVendaCartao)
                    tipoDocumentoSerieList.RemoveAll(p => !(p.TipoDocumento.Tipo == TiposDocumento.FacturaVenda));
            return tipoDocumentoSerieList;
        }

        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only on explicit disposal; the base call still runs
            // in both cases.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code

	    /// <summary>
	    /// Designer layout: labels sit at x 33–36 and combos at x 119, in rows about 33 pixels
	    /// apart. panel1 and the viewer suspend layout while the controls are added, and resume it
	    /// at the end.
	    /// </summary>
	    private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbPosto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbAplicacao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbSerie = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cmbSerie);
            this.panel1.Controls.Add(this.cmbAplicacao);
            this.panel1.Controls.Add(this.cmbPosto);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(323, 155);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(33, 26);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(28, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Tipo";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(33, 59);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(34, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Posto";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(33, 92);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(54, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Aplicação";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(36, 125);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(31, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Série";
            // 
            // cmbPosto
            // 
            this.cmbPosto.AutoSort = true;
            this.cmbPosto.CanHaveNull = true;
            this.cmbPosto.ConstrutorVazio = false;
            this.cmbPosto.DisableSearch = false;
            this.cmbPosto.FormattingEnabled = true;
            this.cmbPosto.InListRefresh = false;
            this.cmbPosto.Location = new System.Drawing.Point(119, 53);
            this.cmbPosto.Name = "cmbPosto";
            this.cmbPosto.NullName = "Todos";
            this.cmbPosto.Size = new System.Drawing.Size(165, 21);
            this.cmbPosto.TabIndex = 5;
            // 
            // cmbAplicacao
            // 
            this.cmbAplicacao.AutoSort = true;
            this.cmbAplicacao.CanHaveNull = true;
            this.cmbAplicacao.ConstrutorVazio = false;
            this.cmbAplicacao.DisableSearch = false;
            this.cmbAplicacao.FormattingEnabled = true;
            this.cmbAplicacao.InListRefresh = false;
            this.cmbAplicacao.Location = new System.Drawing.Point(119, 84);
            this.cmbAplicacao.Name = "cmbAplicacao";
            this.cmbAplicacao.NullName = "Todos";
            this.cmbAplicacao.Size = new System.Drawing.Size(165, 21);
            this.cmbAplicacao.TabIndex = 6;
            // 
            // cmbSerie
            // 
            this.cmbSerie.AutoSort = true;
            this.cmbSerie.CanHaveNull = false;
            this.cmbSerie.ConstrutorVazio = false;
            this.cmbSerie.DisableSearch = false;
            this.cmbSerie.FormattingEnabled = true;
            this.cmbSerie.InListRefresh = false;
            this.cmbSerie.Location = new System.Drawing.Point(119, 117);
            this.cmbSerie.Name = "cmbSerie";
            this.cmbSerie.NullName = "Nenhum";
            this.cmbSerie.Size = new System.Drawing.Size(165, 21);
            this.cmbSerie.TabIndex = 7;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(119, 18);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = "Nenhum";
            this.cmbTipo.Size = new System.Drawing.Size(165, 21);
            this.cmbTipo.TabIndex = 8;
            // 
            // ivTipoDocumentoSeriePostoAplicacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTipoDocumentoSeriePostoAplicacao";
            this.Size = new System.Drawing.Size(333, 245);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
