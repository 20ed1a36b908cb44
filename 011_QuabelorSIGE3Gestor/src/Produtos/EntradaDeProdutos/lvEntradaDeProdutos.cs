/*
 * Lists product-entry documents and turns supplier requisitions into entries. The parameterless
 * constructor adds print and Entrada commands. The TipoConfiguracaoSerie constructor adds the
 * requisition commands instead of Entrada when given TipoDocumentoRequisicoFornecedos. The Tipo
 * property, which neither constructor sets, decides which grid columns are shown and which editor
 * fields are hidden. Each conversion records a DocumentoRequisicao link between the requisition
 * and its entry, and PodeConverter and PodeVerEntradasConverter read those links.
 */
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Pos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Print;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos
{
    public partial class lvEntradaDeProdutos : ListViewer
    {

        /// <summary>
        /// cmd keeps the Entrada command added by the parameterless constructor.
        /// </summary>
        Command<object> entrada, cmd;

        public lvEntradaDeProdutos()
        {
            InitializeComponent();
            SetViewerType<ivEntradaDeProdutos>();
            AddCommand<Documento>(MioResources.Imprimir, QuabeLor.Resources.Properties.Resources.icon_imprimir, ImprimirDoc, true);
            cmd = AddCommand<object>(MioResources.Entrada, QuabeLor.Resources.Properties.Resources.icon_exportar, DarEntrada);
        }

        /// <summary>
        /// Deletes by annulling the document with Anular(true). The list is refreshed whatever the
        /// outcome, and the result's Ok flag is returned.
        /// </summary>
        public override bool Apagar(QuabeLor.Data.IDBEntityBase item)
        {
            Documento doc = item as Documento;
            Result r = doc.Anular(true);            
            Refresh();
            return r.Ok;
        }

        /// <summary>
        /// Stops repeated calls to AddCommandsRequisicao from adding the convert and view-entry
        /// commands twice. The InvoiceNo column is still added on every call.
        /// </summary>
        bool commandsAdded = false;

        public void AddCommandsRequisicao()
        {
            if (!commandsAdded)
            {
                AddCommand<Documento>(MioResources.ConverterParaEntrada, QuabeLor.Resources.Properties.Resources.adicionar_artigo, ConverterParaEntrada, PodeConverter);
                AddCommand<Documento>(MioResources.EntradaDeProdutos, QuabeLor.Resources.Properties.Resources.documento, VerEntrada, PodeVerEntradasConverter);
                commandsAdded = true;
            }

            AddColumn("InvoiceNo", MioResources.NumRequisicao, 20);
        }

        /// <summary>
        /// Builds and saves a new EntradaProdutos document from a requisition. It uses the series
        /// valid now and the requisition's third party, and lines are reduced by what earlier
        /// linked entries already received. It asks for a document type, then stores the entry and
        /// a closed link row, then opens the entry with cancelling disabled.
        /// </summary>
        private bool ConverterParaEntrada(Documento doc)
        {
            Documento docEmtrada = new Documento(Sige3AppBase.Database);
            docEmtrada.FillOperacoesDiversas(MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.EntradaProdutos, null), Sige3AppBase.Now);
            docEmtrada.refTerceiro = doc.refTerceiro;

            DocumentoRequisicaoList list = new DocumentoRequisicaoList(Sige3AppBase.Database);
            list.SelectByDocumentoRequisicao(doc.ID);

            // ll holds the lines of the entry documents already linked to this requisition.
            // GetQtdByProduto reads each line's quantity so far from them.
            DocumentoLinhaList ll = list.GetLinhas();

            // Each requisition line gets ID 0, and its quantity drops by what was already
            // received. Example: 10 requested, 4 received in earlier entries, so the new line
            // carries 6.
            doc.Linhas.ForEach(j => {
                j.ID = 0;
                j.Quant -= ll.GetQtdByProduto(j);
                docEmtrada.Linhas.Add(j);
            });

            EntradaProdutoTipoDocumento edc = frmEntradaProdutoTipoDocumento.Run();
            docEmtrada.EntradaProdutoDetalhe = new EntradaProdutoDocumento(Sige3AppBase.Database);
            // The detail's number is the Converter text plus today's date, and NumRequisicao keeps
            // the requisition's InvoiceNo.
            docEmtrada.EntradaProdutoDetalhe.NumDocumento = MioResources.Converter + " " + MioConv.DateToStr(Sige3AppBase.Now);
            docEmtrada.EntradaProdutoDetalhe.NumRequisicao = doc.InvoiceNo;
            docEmtrada.EntradaProdutoDetalhe.refTipoDocumento = edc.ID;
            docEmtrada.InsertAndIntegrate();
            DocumentoRequisicao dr = new DocumentoRequisicao(Sige3AppBase.Database);
            dr.refDocumentoRequisicao = doc.ID;
            dr.refDocumentoEntrada = docEmtrada.ID;
            // The link is stored as closed. PodeConverter then allows no further conversion unless
            // another open link exists.
            dr.Fechada = true;
            dr.Insert();

            ivEntradaDeProdutos er = new ivEntradaDeProdutos();
            er.Item = docEmtrada;

            er.Tipo = TipoConfiguracaoSerie.EntradaProdutos;
            // The entry is already inserted by this point, so cancelling is turned off in the
            // editor.
            er.CanCancelar(false);

            Dialog.ShowControl(er);

            Refresh();
            return true;
        }

        /// <summary>
        /// Opens the entry from the first linked row only. If no link exists, nothing is shown; it
        /// returns true either way.
        /// </summary>
        bool VerEntrada(Documento doc)
        {
            DocumentoRequisicaoList list = new DocumentoRequisicaoList(Sige3AppBase.Database);
            list.SelectByDocumentoRequisicao(doc.ID);
            var v =  list.FirstOrDefault();
            if (v != null)
            {
                var cc = Documento.GetByID(Sige3AppBase.Database, v.refDocumentoEntrada);
                ItemViewer.ShowForm<ivEntradaDeProdutos>(cc);
            }
            return true;
        }


        /// <summary>
        /// Returns true when no link rows exist. Otherwise it returns true only if at least one
        /// link is not closed; for example, a single closed link gives false.
        /// </summary>
        bool PodeConverter(Documento doc)
        {
            DocumentoRequisicaoList list = new DocumentoRequisicaoList(Sige3AppBase.Database);
            list.SelectByDocumentoRequisicao(doc.ID);

            if (list.Count == 0) return true;

            list.Filter(p => p.Fechada == false);

            return list.Count > 0;
        }

        /// <summary>
        /// Returns true once at least one link row exists, meaning the requisition has been
        /// converted.
        /// </summary>
        bool PodeVerEntradasConverter(Documento doc)
        {
            DocumentoRequisicaoList list = new DocumentoRequisicaoList(Sige3AppBase.Database);
            list.SelectByDocumentoRequisicao(doc.ID);

            return list.Count > 0;
        }

        public lvEntradaDeProdutos(TipoConfiguracaoSerie tcs)
        {
            InitializeComponent();
            SetViewerType<ivEntradaDeProdutos>();
            AddCommand<Documento>(MioResources.Imprimir, QuabeLor.Resources.Properties.Resources.icon_imprimir, ImprimirDoc, true);

            // Only requisition lists get the convert and view-entry commands. All other types get
            // the Entrada command.
            if (tcs == TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos)
            {
                AddCommandsRequisicao();
            }
            else AddCommand<object>(MioResources.Entrada, QuabeLor.Resources.Properties.Resources.icon_exportar, DarEntrada);
        }

        protected override void DataBind()
        {
            // Removes the first toolbar item whose text equals the Entrada resource before the
            // base binding runs. Matching is by display text, so changing that resource string
            // changes what is removed.
            for (int i = 0; i < Tools.Items.Count; i++)
                if (Tools.Items[i].Text == MioResources.Entrada)
                {
                    Tools.Items.RemoveAt(i);
                    break;
                }


            base.DataBind();
            AddColumn("Data", MioResources.Data, 10, "dd-MM-yyyy");
            AddColumn<QuabeLor.Business.Terceiros.Terceiro>("Terceiro", MioResources.Terceiro, 40, p => p.Nome);
            // Requisition lists skip the number, document-type and supplier-number columns.
            if (Tipo != QuabeLor.Types.Enums.TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos)
            {
                AddColumn("NumAsStr", MioResources.Num, 10);
                AddColumn<EntradaProdutoDocumento>("EntradaProdutoDetalhe", MioResources.Documento, 10, p => p.TipoDocumentoNome);
                AddColumn<EntradaProdutoDocumento>("EntradaProdutoDetalhe", MioResources.Num + " " + MioResources.Fornecedor, 10, p => p.NumDocumento);
            }
            AddColumn("TotalComIva", MioResources.Montante, 15);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Removes the column at index 2 twice; the second call removes whatever moved into
            // position 2. The result depends on the order in which columns were added.
            if (Tipo == QuabeLor.Types.Enums.TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos)
            {
                Grid.Columns.RemoveAt(2);
                Grid.Columns.RemoveAt(2);
            }

            
        }

        public bool ImprimirDoc(Documento item)
        {
            PrintDialog pvw = new PrintDialog();

            // If the print dialog is cancelled, nothing is printed; the method returns true in
            // both cases.
            if (pvw.ShowDialog() == DialogResult.OK)
            {
                PrinterSettings psettings = pvw.PrinterSettings;
                // A custom paper size is set, with the dimensions of the first size the chosen
                // printer reports.
                psettings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize(System.Drawing.Printing.PaperKind.Custom.ToString(), psettings.PaperSizes[0].Width, psettings.PaperSizes[0].Height);

                NewDocumento_Print.Print2(item, new ReportSettings(psettings, false, default(SettingsTipos)));
            }
            return true;
        }


        /// <summary>
        /// Defaults to the enum's default value unless a caller sets it. DataBind, OnLoad and
        /// CreateEditor all read it.
        /// </summary>
        public TipoConfiguracaoSerie Tipo { get; set; }

        /// <summary>
        /// Passes Tipo to the editor and, for requisitions, hides the warehouse, document-type and
        /// document-number fields. Fornecedor becomes null when the parent is not a Terceiro.
        /// </summary>
        public override ItemViewer CreateEditor(QuabeLor.Data.IDBEntityBase item)
        {
            var lv = new ivEntradaDeProdutos();
            lv.Tipo = this.Tipo;

            if (Tipo == TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos)
            {
                lv.Title = MioResources.RequisicaoAFornecedor;
                lv.cLabel7.Visible = false;
                lv.cmbArmazem.Visible = false;
                lv.cmbTipoDocumento.Visible = false;
                lv.cLabel4.Visible = false;
                lv.cLabel3.Visible = false;
                lv.txtNumDocumento.Visible = false;
            }

            lv.Fornecedor = ParentObject as QuabeLor.Business.Terceiros.Terceiro;

            return lv;
        }


        /// <summary>
        /// Gives each new document an empty EntradaProdutoDetalhe and, when the parent is a
        /// Terceiro, that third party. Returns null if the base item is not a Documento.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem() as Documento;

            if (item != null)
                item.EntradaProdutoDetalhe = new EntradaProdutoDocumento(Sige3AppBase.Database);
            
            if (item != null && ParentObject is QuabeLor.Business.Terceiros.Terceiro)
                item.Terceiro = ParentObject as QuabeLor.Business.Terceiros.Terceiro;

            return item;
        }

        /// <summary>
        /// Ignores its argument and starts a new item through NewItem(null).
        /// </summary>
        public bool DarEntrada(object item)
        {
            NewItem(null);
            return true;
        }

    }
}
