/*
 * Edits one pre-registration record (PIUtilizador) inside an ItemViewer. DataBind binds every
 * control to a property of Item and fills the two sibling grids. Save validates the school year,
 * sets or checks the order number inside a transaction, calls the base save, and may add a
 * PIHistorico row. A card reader connected while the parent form is open fills Item from a citizen
 * card. Two commands print the form or issue a sales document; each first calls Save and is only
 * offered for a record with a positive ID. The sibling buttons write link rows to the database at
 * once, apart from Save.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using SecurityNS;
using System;
using System.Collections.Generic;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Parentescos;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Business.Cartoes;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Hardware;
using System.Drawing;
using System.Drawing.Printing;
using QuabeLor.SIGE3.Reports.PreInscricaos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.SIGE3.Gestor.Carregamentos;
using QuabeLor.Resources.Properties;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Print;
using QuabeLor.Business.PIHistoricos;
using QuabeLor.Types.Enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Applications;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Planos;
using BusinessLayer.ViewModels;



namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public partial class ivFichaPreInscricao : ItemViewer
    {
        /// <summary>
        /// Set to true by the school year and schooling year handlers and reset in OnLoad. Save
        /// reads it to decide whether an existing record gets a new history row.
        /// </summary>
        private bool HaveChanges = false;

        public ivFichaPreInscricao()
        {
            InitializeComponent();

            Action = Securities.Utilizadores.PreInscricoes.PreInscritos;
            Title = CalteviaResources.PreInscrito;

            tbDtNascimento.ValueChanged += new EventHandler(tbDtNascimento_ValueChanged);

            // The order number box is editable only when the application parameter allows choosing
            // it; in design mode the parameter is not read.
            if (!CalteviaEnv.InDesignMode)
                txtNumeroOrdem.Enabled = CalteviaApplication.SIGE.Gestor.Params.PreInscricoesEscoherNumeroDeOrdem;

            // Each command pairs an action with a test method. Both tests return true only for a
            // non-null inscription with ID above zero, so a record that was never saved cannot be
            // printed or invoiced.
            AddCommand<PIUtilizador>(CalteviaResources.Imprimir_Ficha, QuabeLor.Resources.Properties.Resources.imprimir_carta, ImprimirFicha, ImprimirFichaTest, "", "");
            AddCommand<PIUtilizador>(CalteviaResources.Emitir_Venda_a_Dinheiro, QuabeLor.Resources.Properties.Resources.ContaCorrente, EmitirVendaDinheiro, EmitirVendaDinheiroTest, "", "");

            // ParentForm is not available in the constructor, so the Shown and FormClosed hooks
            // are attached once the control is given a parent.
            ParentChanged += new EventHandler(ivFichaPreInscricao_ParentChanged);

            //Alinhamento dos botões guardar e cancelar
            btnOk.Left = 256;
            btnOk.Top = 14;

            btnCancel.Left = 372;
            btnCancel.Top = 14;
        }

        void ivFichaPreInscricao_ParentChanged(object sender, EventArgs e)
        {

            if (ParentForm != null)
            {
                // Shown connects the card readers and FormClosed disconnects them with the same
                // callback, so reading only happens while the hosting form is open.
                ParentForm.Shown += ParentForm_Shown;
                ParentForm.FormClosed += ParentForm_FormClosed;
            }
        }

        void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Sige3AppBase.Instance.CardReadersDisConnect(lercartao);
        }

        void ParentForm_Shown(object sender, EventArgs e)
        {

            if (!CalteviaEnv.InDesignMode)
            {
                Sige3AppBase.Instance.CardReadersConnect(lercartao);
            }
        }

        /// <summary>
        /// Null responses, other hardware types and card-removal events are ignored; only an
        /// inserted citizen card reaches FillUser.
        /// </summary>
        private void lercartao(ConnectCardResponse resp)
        {
            if (resp == null) return;

            if (resp.Tipo == HardwareTipos.CardReader_CartaoCidadao)
            {
                if (!resp.CardBase.CartaoRemoved)
                    FillUser(resp.CardBase.CCidadao);
            }
        }

        /// <summary>
        /// Identity fields are copied first, then the address PIN is requested. A cancelled prompt
        /// (null) skips the address silently. A PIN that is not 4 characters or fails validation
        /// shows an error but keeps the identity data. Every path shown returns true, including the
        /// one with no card.
        /// </summary>
        private bool FillUser(CartaoCidadao card)
        {
            if (card == null)
            {
                MsgBox.ShowError(CalteviaResources.SemCartao);
                return true;
            }

            Item.Nome = card.Nome;
            Item.NIF = card.NIF;
            Item.BI = card.BI;
            Item.DataNascimento = card.DataNascimento;
            Item.Pai = card.NomePai;
            Item.Mae = card.NomeMae;
            Item.Naturalidade = card.Nacionalidade;

            string pin = AskPin.Run(CalteviaResources.PorFavorIntroduzaPINMorada);
            if (pin != null)
            {
                if (pin.Length == 4 && card.ValidarPINMorada(pin))
                {
                    Item.Freguesia = card.Freguesia;
                    Item.Concelho = card.Conselho;
                    Item.Distrito = card.Distrito;
                    Item.Rua = card.Morada;
                    Item.Localidade = card.Localidade;
                    Item.CodigoPostal = card.CodigoPostal;
                    Item.CodigoPostalDesignacao = card.CodigoPostalNome;
                    Item.CodigoPostalExtencao = card.CodigoPostalExtensao;

                    // The card's single address is copied to both parents as well as to the
                    // student.
                    Item.MoradaPai = card.Morada;
                    Item.MoradaMae = card.Morada;
                    // The parent postal fields join code and extension with a space, so "1000" and
                    // "001" become "1000 001", while the student keeps them in two separate
                    // properties.
                    Item.CodigoPostalPai = card.CodigoPostal + " " + card.CodigoPostalExtensao;
                    Item.CodigoPostalMae = card.CodigoPostal + " " + card.CodigoPostalExtensao;
                    Item.LocalidadePai = card.Localidade;
                    Item.LocalidadeMae = card.Localidade;

                }
                else
                    MsgBox.ShowError(CalteviaResources.PINErrado);
            }

            // The card photo is scaled to 90x90, stored as a pre-registration image named after
            // the student, and then DataBind refreshes the controls so the copied values appear.
            var imagem = new QuabeLor.Business.Images.Imagem(Sige3AppBase.Database);
            imagem.Image = new Bitmap(card.Foto, new System.Drawing.Size(90, 90));
            imagem.Nome = Item.Nome;
            imagem.Tipo = QuabeLor.Types.Enums2.ImageTipos.PreInscricaos;

            imagem.Insert();
            DataBind();
            return true;
        }

        /// <summary>
        /// Saves first and stops if the save fails or no document is produced. Cancelling the print
        /// dialog still returns true, because the document has already been committed by then.
        /// </summary>
        public bool EmitirVendaDinheiro(PIUtilizador inscricao)
        {
            var resp = Save();
            if (!resp.Ok)
                return false;

            var documento = EmitirDocumento(inscricao);

            if (documento == null)
                return false;

            var ps = GetPrinterSettings();
            if (ps != null)
            {
                NewDocumento_Print.Print2(documento, new ReportSettings(ps, false, documento.refTipoDocumentoSerie, SettingsTipos.NaoFiscal));
                return true;
            }
            return true;
        }

        /// <summary>
        /// Needs a series for diverse operations valid now and the configured pre-registration
        /// product; if either is missing, the error is set on the inscription and null is returned.
        /// When payment modes are active, the user picks a payment for the product's base price;
        /// cancelling that returns null before any transaction starts.
        /// </summary>
        private QuabeLor.Business.Documentos.Documento EmitirDocumento(PIUtilizador inscricao)
        {
            DocumentoPagamento recebimento = null;
            var data = Sige3AppBase.Now;
            var serie = CalteviaApplication.SIGE.Params.Serie.GetSerie(data, TipoConfiguracaoSerie.OperacoesDiversas, null);

            if (serie == null)
            {
                inscricao.SetError(CalteviaResources.E_necessario_configurar_a_serie_de_vd);
                return null;
            }

            if (CalteviaApplication.SIGE.Params.Documento.ProdutoPreinscricaoVD == null)
            {
                inscricao.SetError(CalteviaResources.E_necessario_configurar_o_produto_vd);
                return null;
            }

            if (CalteviaApplication.SIGE.Params.Contabilidade.ModosPagamentoActivos)
            {
                recebimento = frmModoPagamento.Run(CalteviaApplication.SIGE.Params.Documento.ProdutoPreinscricaoVD.PrecoBase);
                if (recebimento == null)
                    return null;

            }

            // Every exit after this point, including the catch, ends with the matching
            // IfStartedByMe commit or rollback.
            Sige3AppBase.Database.StartTransactionIfStartedByMe();

            try
            {


                var doc = new QuabeLor.Business.Documentos.Documento(Sige3AppBase.Database);

                doc.FillOperacoesDiversas(serie, data);
                // The sale goes to the public client, but with the student's name, address and NIF
                // on the document.
                doc.FillInformacaoVenda(CalteviaApplication.SIGE.Params.ClientePublico, inscricao.Nome, inscricao.Morada, inscricao.NIF);


                // A single unit of the configured product, priced by GetPrecoProduto with null
                // arguments and zero.
                doc.Linhas.AddNormal(CalteviaApplication.SIGE.Params.Documento.ProdutoPreinscricaoVD, 1, CalteviaApplication.SIGE.Params.Documento.ProdutoPreinscricaoVD.GetBusiness().GetPrecoProduto(null, null, 0));
                doc.IsFacturaRecibo = true;
                if (recebimento != null)
                    doc.Pagamentos.Add(recebimento);

                var result = doc.InsertAndIntegrate(false);

                if (!result.IsOk())
                {
                    Sige3AppBase.Database.RollbackIfStartedByMe();
                    inscricao.SetError(result.GetErrorMessage());
                    return null;
                }

                // The receipt is built from the inserted document and the chosen payment, which
                // stays null when payment modes are off. If it fails, the whole transaction,
                // including the invoice, is rolled back.
                var resultRecibo = QuabeLor.Business.Documentos.Documento.CreateRecibo(doc, recebimento);

                if (!resultRecibo.IsOk())
                {
                    Sige3AppBase.Database.RollbackIfStartedByMe();
                    return null;
                }


                Sige3AppBase.Database.CommitIfStartedByMe();

                return doc;
            }
            catch (Exception ex)
            {
                Sige3AppBase.Database.RollbackIfStartedByMe();
                inscricao.SetError(ex.Message);
                return null;
            }
        }

        public bool EmitirVendaDinheiroTest(PIUtilizador inscricao)
        {
            if (inscricao != null && inscricao.ID > 0)
                return true;
            else
                return false;
        }

        public bool ImprimirFicha(PIUtilizador inscricao)
        {
            var resp = Save();
            if (!resp.Ok)
                return false;

            var ps = GetPrinterSettings();
            if (ps != null)
            {
                ImprimirFichaPreInscricao.Print(ps, inscricao);
                return true;
            }
            else return false;

        }

        /// <summary>
        /// Returns null unless the user confirms the print dialog; callers treat null as a
        /// cancelled print.
        /// </summary>
        PrinterSettings GetPrinterSettings()
        {

            PrintDialog PrintDialog1 = new PrintDialog();
            PrinterSettings oPrinterSettings = null;
            if (PrintDialog1.ShowDialog() == DialogResult.OK)

            {
                oPrinterSettings = PrintDialog1.PrinterSettings;

            }
            return oPrinterSettings;

        }

        public bool ImprimirFichaTest(PIUtilizador inscricao)
        {
            if (inscricao != null && inscricao.ID > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Keeps the read-only age box in step with every change of birth date.
        /// </summary>
        void tbDtNascimento_ValueChanged(object sender, EventArgs e)
        {
            SetIdade(tbDtNascimento.Value);
        }

        /// <summary>
        /// Typed view of the base item; the cast yields null if the base holds a different type.
        /// </summary>
        public PIUtilizador Item
        {
            get { return base.Item as PIUtilizador; }
            set { base.Item = value; }
        }
        protected override void DataBind()
        {
            // Records with ID 0 get InsertTemp before binding. The sibling buttons write Item.ID
            // into link rows, so this step comes ahead of them.
            base.DataBind();


            if (Item.ID == 0)
                Item.InsertTemp();

            tbBI.Bind(Item, "BI");
            tbConcelho.Bind(Item, "Concelho");

            tbContactooutros1.Bind(Item, "ContactoOutros1");
            tbContactooutros2.Bind(Item, "ContactoOutros2");
            tbContactooutros3.Bind(Item, "ContactoOutros3");
            tbContactooutros4.Bind(Item, "ContactoOutros4");

            tbCP1.Bind(Item, "CodigoPostal");
            tbCP2.Bind(Item, "CodigoPostalExtencao");
            tbFreguesia.Bind(Item, "Freguesia");
            tbDistrito.Bind(Item, "Distrito");

            tbDtNascimento.Bind(Item, "DataNascimento");
            tbEmailMae.Bind(Item, "EmailMae");
            tbEmailPai.Bind(Item, "EmailPai");

            tbLocalidade.Bind(Item, "Localidade");
            tbLocalidadeMae.Bind(Item, "LocalidadeMae");
            tbLocalidadePai.Bind(Item, "LocalidadePai");
            tbMae.Bind(Item, "Mae");
            tbMorada.Bind(Item, "Rua");
            tbMoradaMae.Bind(Item, "MoradaMae");
            tbMoradaPai.Bind(Item, "MoradaPai");
            tbNaturalidade.Bind(Item, "Naturalidade");
            tbNomeCompleto.Bind(Item, "Nome");

            tbNomeoutros1.Bind(Item, "NomeOutros1");
            tbNomeoutros2.Bind(Item, "NomeOutros2");
            tbNomeoutros3.Bind(Item, "NomeOutros3");
            tbNomeoutros4.Bind(Item, "NomeOutros4");




            tbObs.Bind(Item, "Obs");
            tbPai.Bind(Item, "Pai");
            tbPostalMae.Bind(Item, "CodigoPostalMae");
            tbPostalPAi.Bind(Item, "CodigoPostalPai");
            tbTelefoneMae.Bind(Item, "TelefoneMae");
            tbTelefonePai.Bind(Item, "TelefonePai");
            tbTelemovelMae.Bind(Item, "TelemovelMae");
            tbTelemovelPai.Bind(Item, "TelemovelPai");
            tbTrabalhoMae.Bind(Item, "TelTrabalhoMae");
            tbTrabalhoPai.Bind(Item, "TelTrabalhoPai");
            tbEscola.Bind(Item, "EstabelecimentoEnsino");
            // Age is computed here as well as in the ValueChanged handler, so a freshly bound date
            // shows the right age.
            SetIdade(Item.DataNascimento);

            ckFilhoAluno.Bind(Item, "FilhoExAluno");
            ckFilhofuncionario.Bind(Item, "FilhoFuncionario");
            ckFIrmaoPreInscrito.Bind(Item, "IrmaoPreInscrito");
            ckIrmaocolegio.Bind(Item, "IrmaoNoColegio");

            // Each combo binds to a foreign-key property and uses the list type given as its item
            // source.
            cbParentesco1.Bind<ParentescoList>(Item, "refParentesco1");
            cbParentesco2.Bind<ParentescoList>(Item, "refParentesco2");
            cbParentesco3.Bind<ParentescoList>(Item, "refParentesco3");
            cbParentesco4.Bind<ParentescoList>(Item, "refParentesco4");
            cmbAnoEscolaridade.Bind<AnoList>(Item, "refAnoEscolaridade");
            cmbAnoLectivo.Bind<AnoLectivoList>(Item, "refAnoLectivo");

            txtNumeroOrdem.Bind(Item, "NumeroOrdem");

            txtAnoIncri.Bind(Item, "AnoInscricaoStr");

            txtNIF.Bind(Item, "NIF");
            txtNIFPai.Bind(Item, "NIFPai");
            txtNIFMae.Bind(Item, "NIFMae");

            // A record that has a school year but no order number gets the next number for that
            // year right away, and the box is written directly so it shows the value.
            if (Item.refAnoLectivo != 0 && Item.NumeroOrdem == 0)
            {
                Item.NumeroOrdem = PIUtilizador.NewNumero(Item.refAnoLectivo);
                txtNumeroOrdem.Text = Item.NumeroOrdem.ToString();
            }

            // With a box unchecked, its add button starts disabled; the CheckedChanged handlers
            // turn it on and off afterwards.
            if (!ckFIrmaoPreInscrito.Checked)
            {
                btnAdicionarPreIncrito.Enabled = false;
            }

            if (!ckIrmaocolegio.Checked)
            {
                btAddIrmao.Enabled = false;
            }

            // The link lists are reloaded before the grids are pointed at them, so rows written by
            // the sibling buttons appear.
            Item.RefreshLists();
            gridIrmaosPreIncritos.List = Item.IrmaosPreIncritos;
            gridIrmaos.List = Item.Irmaos;

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            gridIrmaos.List = Item.Irmaos;
            gridIrmaosPreIncritos.List = Item.IrmaosPreIncritos;
            // The state is shown through PIUtilizador.Format, not as the raw value.
            txtEstado.Text = PIUtilizador.Format(Item.Estado);

            HaveChanges = false;
            base.OnLoad(e);
            // Logs read access to this record, keyed by its ID.
            RegistoAcessoInformacaoHelper.LogRead<PIUtilizador>(QuabeLor.ActivityLogs.ActivityType.Access, Item.ID.ToString(), Item);

            // All four sibling buttons are enabled only while refUtilizadorCriado is zero or
            // negative, whatever the checkboxes say at this point.
            btAddIrmao.Enabled = Item.refUtilizadorCriado <= 0;
            btRemoveIrmao.Enabled = Item.refUtilizadorCriado <= 0;
            btnAdicionarPreIncrito.Enabled = Item.refUtilizadorCriado <= 0;
            btnRemoverPreIncrito.Enabled = Item.refUtilizadorCriado <= 0;
        }

        /// <summary>
        /// Whole years between the birth date and today, minus one if this year's birthday has not
        /// yet come. Example: born 15 June of year Y-14 and checked on 14 June of year Y: 14 years,
        /// then the same month with an earlier day gives 13.
        /// </summary>
        private void SetIdade(DateTime dateTime)
        {
            int ano = DateTime.Now.Year - dateTime.Year;
            if (DateTime.Now.Month < dateTime.Month || (DateTime.Now.Month == dateTime.Month && DateTime.Now.Day < dateTime.Day))
            {
                ano--;
            }

            tbIdade.Text = ano.ToString();
        }

        public override Result Save()
        {

            // The stored version is read before saving so the access log can compare the old and
            // new values.
            PIUtilizador oldItem = PIUtilizador.GetByID(Sige3AppBase.Database, Item.ID);

            bool commit = false;
            // The transaction is opened and later committed only when none is already active;
            // commit records who owns it.
            if (!Sige3AppBase.Database.IsInTransaction)
            {
                Sige3AppBase.Database.StartTransaction();
                commit = true;

            }

            try
            {

                if (Item.ID == 0)

                {
                    if (Item.refAnoLectivo == 0)
                    {
                        var result = Result.Error(CalteviaResources.É_necessario_escolher_o_ano_letivo);
                        Sige3AppBase.Database.Rollback();
                        return result;
                    }
                    // The inscription year comes from the chosen school year's Ano.
                    Item.AnoInscricao = Item.AnoLectivo.Ano;

                    // An empty box or "0" means a new number is assigned for the school year; any
                    // other value is checked for conflicts.
                    if (string.IsNullOrEmpty(txtNumeroOrdem.Text) || txtNumeroOrdem.Text == "0")
                    {
                        Item.NumeroOrdem = PIUtilizador.NewNumero(Item.refAnoLectivo);
                        txtNumeroOrdem.Text = Item.NumeroOrdem.ToString();
                    }

                    else
                    {
                        // A return of 0 is treated as a number already in use and aborts the save.
                        // Any other return replaces the typed number.
                        var numero = PIUtilizador.GetNumero(Item.refAnoLectivo, Item.NumeroOrdem, Item.ID);
                        if (numero == 0)
                        {
                           
                            var result = Result.Error("O número de ordem {0} já existe para o ano letivo {1}", Item.NumeroOrdem, Item.AnoEscolaridadeAsStr);
                            Sige3AppBase.Database.Rollback();
                            return result;
                        }

                        Item.NumeroOrdem = numero;
                    }
                }


                // The postal designation is taken from the locality box on each save, replacing
                // what a card read put there.
                Item.CodigoPostalDesignacao = tbLocalidade.Text;

                var resp = base.Save();

                // A history row stores school year, schooling year, state and the current time
                // after a successful save of a new record, or after either year combo changed.
                if (resp.Ok && (Item.ID == 0 || HaveChanges))
                {

                    var historico = new PIHistorico(Sige3AppBase.Database);
                    historico.refAnoLectivo = Item.refAnoLectivo;
                    historico.refAnoEscolar = Item.refAnoEscolaridade;
                    historico.Estado = (PIEstados)Item.refEstado;
                    historico.Data = Sige3AppBase.Now;
                    historico.refPIUtilizador = Item.ID;

                    historico.Insert();
                }

                if (commit)
                {
                    if (resp.Ok)
                    {
                        Sige3AppBase.Database.Commit();
                        // The change is logged only after a commit that succeeded.
                        RegistoAcessoInformacaoHelper.LogCreateOrUpdate(oldItem, Item);
                    }
                    else
                        Sige3AppBase.Database.Rollback();
                }
                return resp;
            }
            catch (Exception e)
            {
                if (commit)
                {
                    Sige3AppBase.Database.Rollback();
                }
                return Result.Error(e);
            }
        }

        /// <summary>
        /// Offers the students from the user list. A student not yet linked is inserted as a link
        /// row at once, outside Save, and added to the in-memory list only when Insert returns a
        /// positive value.
        /// </summary>
        private void btAddIrmao_Click(object sender, EventArgs e)
        {

            var ask = QuabeLor.Forms.NewForms.CommonForms.AskEntity.New<QuabeLor.Business.Utilizadores.UtilizadorList>(CalteviaResources.Utilizadores);
            ask.AddColumn("Processo", CalteviaResources.Processo, 20);
            ask.AddColumn("NomeCompleto", CalteviaResources.Nome, 80);
            UtilizadorList resp = ask.Show<QuabeLor.Business.Utilizadores.UtilizadorList>(UtilizadorList.GetByTipo(UtilizadorTipos.Aluno));


            if (resp == null)
                return;

            foreach (Utilizador item in resp)
            {
                if (!Item.ContainsIrmao(item))
                {
                    PIUtilizadorIrmaos irmao = new PIUtilizadorIrmaos(Sige3AppBase.Database);
                    irmao.refPIUtilizadorBase = Item.ID;
                    irmao.refUtilizador = item.ID;

                    if (irmao.Insert() > 0)
                    {
                        Item.Irmaos.Add(irmao);

                    }
                }
            }

            // DataSource is cleared first so the grid rebinds even though the same list object is
            // assigned again.
            gridIrmaos.DataSource = null;
            gridIrmaos.List = Item.Irmaos;
        }

        /// <summary>
        /// Deletes each selected link row. It leaves the in-memory list, matched by ID, only when
        /// its delete succeeds.
        /// </summary>
        private void btRemoveIrmao_Click(object sender, EventArgs e)
        {
            foreach (PIUtilizadorIrmaos item in gridIrmaos.GetSelectionAs<PIUtilizadorIrmaosList>())
            {
                if (item.Delete())
                    Item.Irmaos.RemoveAll(p => p.ID == item.ID);
            }

            gridIrmaos.DataSource = null;
            gridIrmaos.DataSource = Item.Irmaos;
        }

        private void btnAdicionarPreIncrito_Click(object sender, EventArgs e)
        {
            var ask = QuabeLor.Forms.NewForms.CommonForms.AskEntity.New<QuabeLor.Business.PreInscricoes.PIUtilizadorList>(CalteviaResources.PreInscritos);

            ask.AddColumn("NumeroOrdem", CalteviaResources.Numero, 20);
            ask.AddColumn("Nome", CalteviaResources.Nome, 80);

            // Candidates are all other pre-registrations in the Preenchimento, Pendente or
            // Provisoria state.
            var list = PIUtilizadorList.SelectAll(Sige3AppBase.Database).FindAll(p => (p.Estado == PIEstados.Preenchimento || p.Estado == PIEstados.Pendente || p.Estado == PIEstados.Provisoria) && p.ID != Item.ID);
            PIUtilizadorList resp = ask.Show<QuabeLor.Business.PreInscricoes.PIUtilizadorList>(list);
            if (resp == null)
                return;

            foreach (PIUtilizador item in resp)
            {
                if (!Item.ContainsIrmao(item))
                {
                    PIUtilizadorIrmaos irmao = new PIUtilizadorIrmaos(Sige3AppBase.Database);
                    irmao.refPIUtilizadorBase = Item.ID;
                    irmao.refPIUtilizador = item.ID;

                    if (irmao.Insert() > 0)
                    {
                        Item.IrmaosPreIncritos.Add(irmao);
                    }

                    // A reverse link row, with base and target swapped, is inserted so the
                    // relation is also stored from the other record's side; its result is not
                    // checked.
                    irmao = new PIUtilizadorIrmaos(Sige3AppBase.Database);
                    irmao.refPIUtilizadorBase = item.ID;
                    irmao.refPIUtilizador = Item.ID;
                    irmao.Insert();
                }
            }

            gridIrmaosPreIncritos.DataSource = null;
            gridIrmaosPreIncritos.List = Item.IrmaosPreIncritos;
        }

        private void btnRemoverPreIncrito_Click(object sender, EventArgs e)
        {
            foreach (PIUtilizadorIrmaos item in gridIrmaosPreIncritos.GetSelectionAs<PIUtilizadorIrmaosList>())
            {
                // Deletes the selected row, then finds the reverse row among those pointing at
                // this record whose base is the other pre-registration, and deletes it too. The
                // grid row is dropped only when both deletes succeed.
                if (item.Delete() && PIUtilizadorIrmaosList.GetByrefPIUtilizador(Item.ID).Find(p => p.refPIUtilizadorBase == item.refPIUtilizador).Delete()) //procura e remove da lista "principal"
                    Item.IrmaosPreIncritos.RemoveAll(p => p.ID == item.ID);
            }

            gridIrmaosPreIncritos.DataSource = null;
            gridIrmaosPreIncritos.DataSource = Item.IrmaosPreIncritos;
        }

        /// <summary>
        /// Marks a change for the history row. Only a record without an order number gets a new
        /// number and an inscription year from the newly chosen school year.
        /// </summary>
        private void cmbAnoLectivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            HaveChanges = true;

            if (Item.refAnoLectivo != 0 && Item.NumeroOrdem == 0)
            {
                Item.NumeroOrdem = PIUtilizador.NewNumero(Item.refAnoLectivo);
                txtNumeroOrdem.Text = Item.NumeroOrdem.ToString();
                Item.AnoInscricao = Item.AnoLectivo.Ano;
            }
        }

        private void cmbAnoEscolaridade_SelectedIndexChanged(object sender, EventArgs e)
        {
            HaveChanges = true;
        }

        /// <summary>
        /// The grid and the add button follow the checkbox; the remove button is not toggled here.
        /// </summary>
        private void ckIrmaocolegio_CheckedChanged(object sender, EventArgs e)
        {
            gridIrmaos.Enabled = ckIrmaocolegio.Checked;
            btAddIrmao.Enabled = ckIrmaocolegio.Checked;

        }

        private void ckFIrmaoPreInscrito_CheckedChanged(object sender, EventArgs e)
        {
            gridIrmaosPreIncritos.Enabled = ckFIrmaoPreInscrito.Checked;
            btnAdicionarPreIncrito.Enabled = ckFIrmaoPreInscrito.Checked;
        }
    }
}
