/*
 * Turns a pre-inscription (PIUtilizador) into an enrolled student: Run checks whether the
 * applicant's NIF has a sales document line for the configured pre-inscription product, picks or
 * creates the Utilizador, and shows this viewer in a dialog. DataBind seeds the school-year combos
 * from the pre-inscription. The two "copy from" combo handlers fill the guardian and client fields
 * from the pre-inscription data. Save then uses GetTerceiro or the already chosen client, and
 * inside one database transaction saves the student, links the client at 100%, marks the
 * pre-inscription as Inscrito and writes a history row. PIUtilizador must be set before the viewer
 * binds, which Run does.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms.CommonForms;

using QuabeLor.Business.Terceiros;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business; using QuabeLor; using QuabeLor.Security; using QuabeLor.Net;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Business.Terceiros.CondicoesPagamentos;
using QuabeLor.Sige3.Business;
using ICSharpCode.SharpZipLib;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using BusinessLayer.ViewModels;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Business.PIHistoricos;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public partial class ivPassarParaAluno : ItemViewer
    {
        /// <summary>
        /// Client (Terceiro) to link to the student. It is set by the client combo handler, by the
        /// picker button or, in Save, by GetTerceiro. Save refuses to continue while it is null.
        /// </summary>
        Terceiro cliente;
        /// <summary>
        /// Source pre-inscription. DataBind, the handlers, Save and GetTerceiro all read it without
        /// a null check, except the guardian combo handler.
        /// </summary>
        PIUtilizador PIUtilizador;
        /// <summary>
        /// Holds the chosen school year and grade, two-way bound to CAnoLecivo and cAno. Save reads
        /// it to force the student's year and to fill the history row.
        /// </summary>
        InfoInscrever _infoinscrever;

        /// <summary>
        /// Parameterless so Run can build the viewer first and assign PIUtilizador and Item before
        /// it is shown.
        /// </summary>
        public ivPassarParaAluno()
            : base()
        {
            InitializeComponent();

            // Sets the security Action entry this viewer runs under.
            this.Action = SecurityNS.Securities.Utilizadores.PreInscricoes.PreInscritos;

            // Starts with an empty Terceiro, but the guardian combo handler sets this back to null
            // when it runs after load.
            cliente = new Terceiro(Sige3AppBase.Database);
        }

        /// <summary>
        /// Typed view of the base Item; yields null if the base holds something other than a
        /// Utilizador.
        /// </summary>
        public QuabeLor.Business.Utilizadores.Utilizador Item
        {
            get { return base.Item as QuabeLor.Business.Utilizadores.Utilizador; }
            set { base.Item = value; }
        }


        /// <summary>
        /// Needs PIUtilizador already set, because it is dereferenced here to seed the year combos.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            // A fresh InfoInscrever each bind, so the combos start on the pre-inscription's year
            // and grade rather than a previous selection.
            _infoinscrever = new InfoInscrever();
            _infoinscrever.refAnoLectivo = PIUtilizador.refAnoLectivo;
            _infoinscrever.refAnoEscolar = PIUtilizador.refAnoEscolaridade;

            CAnoLecivo.Bind<AnoLectivoList>(_infoinscrever, "refAnoLectivo");
            cAno.Bind<AnoList>(_infoinscrever, "refAnoEscolar");

            // The NIF box is bound to the user's NContribuinte, but the client combo handler later
            // writes over its text with the chosen client's NIF.
            txtUtilizador.Bind(Item, "Nome");
            txtNContrib.Bind(Item, "NContribuinte");

            // Both combos list enum values, displayed through the matching Format overload.
            cmbEncarregado.BindList<EncarregadoCopiarDe>(Format);
            cmbCliente.BindList<ClienteCopiarDe>(Format);
        }

		/// <summary>
		/// Selecting index 0 raises SelectedIndexChanged, so the guardian fields are filled and
		/// enabled for whichever option sorts first before the user acts.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			cmbEncarregado.SelectedIndex = 0;

            // Records a read access for the shown user; for a new user this is the ID it currently
            // has.
            RegistoAcessoInformacaoHelper.LogRead<Business.Utilizadores.Utilizador>(QuabeLor.ActivityLogs.ActivityType.Read, Item.ID.ToString(), Item);
		}


        #region Format

        /// <summary>
        /// Display text for the guardian source combo; any value not handled returns an empty
        /// string.
        /// </summary>
        public string Format(EncarregadoCopiarDe e)
        {
            switch (e)
            {
                case EncarregadoCopiarDe.Pai:
                    return "Pai";
                case EncarregadoCopiarDe.Mae:
                    return "Mãe";
                case EncarregadoCopiarDe.Outro:
                    return "Outro";
            }
            return "";
        }

        /// <summary>
        /// Display text for the client source combo; any value not handled returns an empty string.
        /// </summary>
        public string Format(ClienteCopiarDe e)
        {
            switch (e)
            {
                case ClienteCopiarDe.ReferenciaIrmaos:
                    return "Mesmo dos irmãos";
                case ClienteCopiarDe.EncarregadoEducacao:
                    return "Encarregado de educação";
                case ClienteCopiarDe.Pai:
                    return "Pai";
                case ClienteCopiarDe.Mae:
                    return "Mãe";
                case ClienteCopiarDe.Outro:
                    return "Outro";
                case ClienteCopiarDe.Aluno:
                    return "Aluno";
            }
            return "";
        }

        #endregion


        /// <summary>
        /// Copies the chosen parent's name and contacts into the read-only guardian boxes. Outro
        /// keeps whatever text is already there and unlocks the boxes for typing.
        /// </summary>
        private void cmbEncarregado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler can fire during initialisation or binding before Run assigns the
            // pre-inscription.
            if (PIUtilizador == null) return;

            // Any previously resolved client is dropped when the guardian changes. For the sibling
            // or Outro sources, the client then has to be chosen again before Save.
            cliente = null;


            EncarregadoCopiarDe copiarDe = cmbEncarregado.GetSelected<EncarregadoCopiarDe>();

            switch (copiarDe)
            {
                case EncarregadoCopiarDe.Pai:
                    txtNomeEncarregado.Text = PIUtilizador.Pai;
                    txtTelefone.Text = PIUtilizador.TelefonePai;
                    txtTelemovel.Text = PIUtilizador.TelemovelPai;
                    txtTelTrabalho.Text = PIUtilizador.TelTrabalhoPai;
                    txtEmail.Text = PIUtilizador.EmailPai;
                    break;
                case EncarregadoCopiarDe.Mae:
                    txtNomeEncarregado.Text = PIUtilizador.Mae;
                    txtTelefone.Text = PIUtilizador.TelefoneMae;
                    txtTelemovel.Text = PIUtilizador.TelemovelMae;
                    txtTelTrabalho.Text = PIUtilizador.TelTrabalhoMae;
                    txtEmail.Text = PIUtilizador.EmailMae;
                    break;
                case EncarregadoCopiarDe.Outro:
                    break;
            }

            // Only Outro allows editing; for Pai and Mae the boxes mirror the pre-inscription
            // values.
            txtNomeEncarregado.Enabled = copiarDe == EncarregadoCopiarDe.Outro;
            txtTelefone.Enabled = copiarDe == EncarregadoCopiarDe.Outro;
            txtTelemovel.Enabled = copiarDe == EncarregadoCopiarDe.Outro;
            txtTelTrabalho.Enabled = copiarDe == EncarregadoCopiarDe.Outro;
            txtEmail.Enabled = copiarDe == EncarregadoCopiarDe.Outro;
        }
        
        /// <summary>
        /// Fills the client name and NIF according to the chosen source. Only the sibling source
        /// and the picker button set cliente to an existing Terceiro. The other sources leave it
        /// null, so Save creates a new client.
        /// </summary>
        private void cmbCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Item == null) return;

            ClienteCopiarDe copiarDe = cmbCliente.GetSelected<ClienteCopiarDe>();
            txtNContrib.Enabled = copiarDe != ClienteCopiarDe.Outro || copiarDe != ClienteCopiarDe.ReferenciaIrmaos;
            // The "..." picker is only usable for Outro, where the client must be an existing
            // Terceiro.
            btnCliente.Enabled = copiarDe == ClienteCopiarDe.Outro;
            
            switch (copiarDe)
            {
                case ClienteCopiarDe.Pai:
                    cliente = null;
                    txtNomeCliente.Text = PIUtilizador.Pai;
                    txtNContrib.Text = PIUtilizador.NIFPai;
                    break;
                case ClienteCopiarDe.Mae:
                    cliente = null;
                    txtNomeCliente.Text = PIUtilizador.Mae;
                    txtNContrib.Text = PIUtilizador.NIFMae;
                    break;
                // Reuses the first dependent Terceiro of the first sibling that has a user. If
                // there are no siblings, an error is shown and cliente keeps its previous value.
                case ClienteCopiarDe.ReferenciaIrmaos:
                    if (PIUtilizador.Irmaos.Count == 0)
                    {
                        MsgBox.ShowError("O utilizador não tem irmãos");
                        break;
                    }

                    // If that sibling has no user or no dependents, nothing changes and cliente
                    // stays as it was.
                    if (PIUtilizador.Irmaos[0].Utilizador != null && PIUtilizador.Irmaos[0].Utilizador.Dependentes.Count > 0)
                    {
                        cliente = PIUtilizador.Irmaos[0].Utilizador.Dependentes[0].Terceiro;
                        txtNomeCliente.Text = cliente.Nome;
                        txtNContrib.Text = cliente.NIF;
                    }

                    break;
                // Clears the fields and nulls cliente, so Save fails with "Tem de escolher um
                // cliente." unless the picker is used.
                case ClienteCopiarDe.Outro:
                    txtNomeCliente.Text = "";
                    txtNContrib.Text = "";
                    txtNomeCliente.Enabled = true;
                    cliente = null;
                    break;
                case ClienteCopiarDe.Aluno:
                    txtNomeCliente.Text = PIUtilizador.Nome;
                    txtNContrib.Text = PIUtilizador.NIF;
                    cliente = null;
                    break;
                case ClienteCopiarDe.EncarregadoEducacao:
                    cliente = null;
                    // Takes the guardian name as currently shown and clears the NIF, so the user
                    // must type one or GetTerceiro throws.
                    txtNomeCliente.Text = txtNomeEncarregado.Text;
                    txtNContrib.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Lets the user pick an existing client from the Terceiro list. Only the first returned
        /// entry is used, and cancelling leaves the current client untouched.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            AskEntity asker = AskEntity.New<TerceiroList>("Clientes");

            asker.AddColumn("Codigo", "Código", 20);
            asker.AddColumn("Nome", "Nome", 80);

            Terceiro t = asker.Show<TerceiroList>().FirstOrDefault();

            if (t != null)
            {
                cliente = t;
                txtNomeCliente.Text = cliente.Nome;
                txtNContrib.Text = cliente.NIF;
            }
        }

        /// <summary>
        /// Loads the stored user first, so the access log can compare old and new values. It then
        /// resolves the client and runs every write inside one transaction.
        /// </summary>
        public override Result Save()
        {
            QuabeLor.Business.Utilizadores.Utilizador old = Utilizador.GetByID(Item.ID);

            ClienteCopiarDe clienteDe = cmbCliente.GetSelected<ClienteCopiarDe>();


            try
            {
                // For Pai, Mae, EncarregadoEducacao and Aluno a new client is always created. For
                // the sibling source and Outro, the client chosen earlier is kept.
                switch (clienteDe)
                {
                    case ClienteCopiarDe.Pai:
                    case ClienteCopiarDe.Mae:
                    case ClienteCopiarDe.EncarregadoEducacao:
                    case ClienteCopiarDe.Aluno:
                        cliente = GetTerceiro();
                        break;
                    case ClienteCopiarDe.ReferenciaIrmaos:
                        break;
                    case ClienteCopiarDe.Outro:
                        break;
                }
                // GetTerceiro signals missing data, a declined prompt or a failed insert by
                // throwing. The catch turns that into an error Result before any transaction is
                // started here.
                if (cliente == null) return Result.Error("Tem de escolher um cliente.");
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }


            // Each failure path below rolls back and returns; the commit happens only after the
            // history row is inserted.
            Sige3AppBase.Database.StartTransactionIfStartedByMe(true);
            try
            {
                // Forces the student's year record for the chosen school year before saving, then
                // adds the Aluno group and type.
                Item.ForceUtilizadorAnoLectivo(UtilizadorAnoLectivoList.GetByForcedUserAno(Item.UtilizadorID, _infoinscrever.refAnoLectivo));

                Item.Grupos.AddGrupo(UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, Types.Enums2.UtilizadorGrupoTipos.Aluno));
                Item.Tipo = Business.Utilizadores.UtilizadorTipos.Aluno;
                Item.UtilizadorAnoLectivo.refEstabelecimento = QuabeLor.Business.MioApplication.PostoPC.refEstablecimento;

                // Saves the user first so Item.ID exists for the dependent link and for
                // refUtilizadorCriado.
                Result r = base.Save();

                if (r.Ok)
                {
                    // The client is saved again here so it has an ID before the link row uses
                    // cliente.ID.
                    cliente.UpdateOrInsert();     // grava o terceiro

                    // associa o terceiro ao utilizador

                    TerceiroDependente TD = new TerceiroDependente(Sige3AppBase.Database);

                    TD.refTerceiro = cliente.ID;
                    TD.refUtilizador = Item.ID;
                    // The link gives the client 100 percent of the student's charges.
                    TD.Percentagem100 = 100;

                    r = Result.DoInsert(TD);
                    if (r.NotOk)
                    {
                        Sige3AppBase.Database.RollbackIfStartedByMe(true);
                        MsgBox.ShowError("Error ao inserir dependente", r);
                        return r;
                    }

                    // Marks the pre-inscription as enrolled and points it at the new user before
                    // it is updated.
                    PIUtilizador.refUtilizadorCriado = Item.ID;
                    PIUtilizador.Estado = PIEstados.Inscrito;

                    // The assignments below run after CopiarPara, so for the same fields the
                    // guardian box values win.
                    PIUtilizador.CopiarPara(Item);

                    if (!PIUtilizador.Update())
                    {
                        Sige3AppBase.Database.RollbackIfStartedByMe(true);
                        MsgBox.ShowError("Erro ao guardar utilizador", PIUtilizador);
                        return Result.Error(PIUtilizador.ErrorMsg());
                    }

                    // The guardian contact data comes from the boxes, so values typed for Outro
                    // reach the user.
                    Item.EncEducacao = txtNomeEncarregado.Text;
                    Item.TelCasa = txtTelefone.Text; ;
                    Item.Telemovel = txtTelemovel.Text;
                    Item.TelEmprego = txtTelTrabalho.Text;
                    Item.Email = txtEmail.Text;
                    Item.DataIncricao = Sige3AppBase.Now;


                    // cria um codigo
                    int codigo;
                    // A null or DBNull code starts numbering at 1. Any other value is cast to int,
                    // and a failed cast is caught below and rolled back.
                    object oCodigo = Sige3AppBase.Database.PropertiesProvider.GetCodigo();
                    if (oCodigo == null || oCodigo == DBNull.Value) codigo = 1; else codigo = (int)oCodigo;

                    // Appends the last two digits of the current year: code 57 in a year ending in
                    // 24 gives "57.24".
                    Item.Codigo = codigo + "." + Sige3AppBase.Now.Year.ToString().Substring(2, 2);


                    // The student's NIF comes from the pre-inscription, not from the NIF box,
                    // which holds the client's number.
                    Item.NContribuinte = PIUtilizador.NIF;

                    Item.Filiacao.Pai = PIUtilizador.Pai;
                    Item.Filiacao.CodigoPostalMae = PIUtilizador.CodigoPostalMae;
                    Item.Filiacao.CodigoPostalPai = PIUtilizador.CodigoPostalPai;
                    Item.Filiacao.EmailMae = PIUtilizador.EmailMae;
                    Item.Filiacao.EmailPai = PIUtilizador.EmailPai;
                    Item.Filiacao.LocalidadeMae = PIUtilizador.LocalidadeMae;
                    Item.Filiacao.LocalidadePai = PIUtilizador.LocalidadePai;
                    Item.Filiacao.Mae = PIUtilizador.Mae;
                    Item.Filiacao.MoradaMae = PIUtilizador.MoradaMae;
                    Item.Filiacao.MoradaPai = PIUtilizador.MoradaPai;
                    Item.Filiacao.TelefoneMae = PIUtilizador.TelefoneMae;
                    Item.Filiacao.TelefonePai = PIUtilizador.TelefonePai;
                    Item.Filiacao.TelemovelMae = PIUtilizador.TelemovelMae;
                    Item.Filiacao.TelemovelPai = PIUtilizador.TelemovelPai;
                    Item.Filiacao.TelTrabalhoMae = PIUtilizador.TelTrabalhoMae;
                    Item.Filiacao.TelTrabalhoPai = PIUtilizador.TelTrabalhoPai;
                    Item.Filiacao.NIFMae = PIUtilizador.NIFMae;
                    Item.Filiacao.NIFPai = PIUtilizador.NIFPai;

                    // Sibling rows are only inserted when the pre-inscription lists pre-inscribed
                    // siblings.
                    if (PIUtilizador.IrmaosPreIncritos.Count > 0)
                    {
                        UtilizadorFiliacaoIrmao.InsertPreInscritos(Item.UtilizadorID, PIUtilizador.IrmaosPreIncritos);
                    }

                    // A second update stores everything set after base.Save: code, contacts and
                    // filiation.
                    if (!Item.Update())
                    {
                        Sige3AppBase.Database.RollbackIfStartedByMe(true);
                        MsgBox.ShowError("Erro ao guardar utilizador", Item);
                        return Result.Error(Item.ErrorMsg());
                    }

                    // Cria Histórico de Inscrição
                    PIHistorico hist = new PIHistorico(Sige3AppBase.Database);
                    // The history row records the year and grade chosen in this viewer and the new
                    // Inscrito state.
                    hist.refAnoLectivo = _infoinscrever.refAnoLectivo;
                    hist.refAnoEscolar = _infoinscrever.refAnoEscolar;
                    hist.Estado = PIUtilizador.Estado;
                    hist.Data = Sige3AppBase.Now;
                    hist.refPIUtilizador = PIUtilizador.ID;

                    if (hist.Insert() == 0)
                    {
                        Sige3AppBase.Database.RollbackIfStartedByMe(true);
                        MsgBox.ShowError("Erro ao guardar histórico", hist);
                        return Result.Error(hist.ErrorMsg());
                    }


                    // Commits, then logs the change against the user loaded at the start of Save
                    // and opens the user viewer.
                    Sige3AppBase.Database.CommitIfStartedByMe(true);

                    RegistoAcessoInformacaoHelper.LogCreateOrUpdate<Business.Utilizadores.Utilizador>(old, Item);

                    ivUtilizadores.Show(Item);

                    return r;
                }

                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                return r;
            }
            catch (Exception ex)
            {
                Sige3AppBase.Database.RollbackIfStartedByMe(true);

                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Builds and inserts a new client from the boxes and the pre-inscription. Any problem is
        /// reported by throwing, which Save turns into an error Result.
        /// </summary>
        public Terceiro GetTerceiro()
        {
            // A NIF is required, so from here on t.NIF is never empty.
            if (String.IsNullOrEmpty(txtNContrib.Text)) throw new Exception("O terceiro tem de ter número de contribuinte.");
            CondicaoPagamentoList condPag = new CondicaoPagamentoList(Item.Database);
            condPag.SelectAll();
            if (condPag.Count == 0)
            {
                throw new Exception("Não existem condições de pagamento definidas.");
            }

            // Asks for confirmation when both parents lack an email or both parents lack a phone.
            // Declining aborts the save.
            if (String.IsNullOrEmpty(PIUtilizador.EmailPai) && String.IsNullOrEmpty(PIUtilizador.EmailMae) || String.IsNullOrEmpty(PIUtilizador.TelefonePai) && String.IsNullOrEmpty(PIUtilizador.TelefoneMae))
            {
                if (!MsgBox.Continue("Não existe informação de email / telefone. Deseja prosseguir"))
                    throw new Exception("Processamento interrompido.");
            }


            // The new client gets a fresh code, the first payment condition found and a newly
            // created plan.
            Terceiro t = new Terceiro(Item.Database);
            t.Tipo = QuabeLor.Types.Enums2.TerceiroTipos.Cliente;
            t.Codigo = Terceiro.GetNewCodigo();
            // The PIN starts as the code and is trimmed to four characters further down.
            t.Pin = t.Codigo;
            t.Nome = txtNomeCliente.Text;
            t.refCondicaoPagamento = condPag[0].CondicaoPagamentoID;
            t.refPlano = t.CreateNewPlano().PlanoID;
            t.NIF = txtNContrib.Text;
			t.ReceberFacturasEmail = true;
            t.refModoPagamentoPorDefeito = QuabeLor.Business.Documentos.ModoPagamento.getDefaultNumerario().ID;

            ClienteCopiarDe copiarDe = cmbCliente.GetSelected<ClienteCopiarDe>();
            if (copiarDe == ClienteCopiarDe.Pai)
            {
                t.Morada = PIUtilizador.MoradaPai;
                t.CodigoPostal = PIUtilizador.CodigoPostalPai;
                t.Localidade = PIUtilizador.LocalidadePai;
                t.Telefone = PIUtilizador.TelefonePai;
                t.email = PIUtilizador.EmailPai;
                if (string.IsNullOrEmpty(t.NIF)) t.NIF = PIUtilizador.NIFPai;
            }
            else
                if (copiarDe == ClienteCopiarDe.Mae)
                {
                    t.Morada = PIUtilizador.MoradaMae;
                    t.CodigoPostal = PIUtilizador.CodigoPostalMae;
                    t.Localidade = PIUtilizador.LocalidadeMae;
                    t.Telefone = PIUtilizador.TelefoneMae;
                    t.email = PIUtilizador.EmailMae;
                    if (string.IsNullOrEmpty(t.NIF)) t.NIF = PIUtilizador.NIFMae;
                }
                else
                    if (copiarDe == ClienteCopiarDe.EncarregadoEducacao)
                    {
                        // Dots fill the address so the fallbacks below, which only replace empty
                        // values, keep them.
                        t.Morada = ".";
                        t.CodigoPostal = ".";
                        t.Localidade = ".";
                        t.Telefone = txtTelefone.Text;
                        t.email = txtEmail.Text;
                    }
                    else
                        if (copiarDe == ClienteCopiarDe.Aluno)
                        {
                            t.Morada = PIUtilizador.Morada;
                            t.CodigoPostal = PIUtilizador.CodigoPostal;
                            t.Localidade = PIUtilizador.Localidade;
                            t.Telefone = txtTelefone.Text;
                            t.email = txtEmail.Text;

                            if (string.IsNullOrEmpty(t.NIF)) t.NIF = PIUtilizador.NIF;
                        }

            // Any address part still empty is taken from the student's own address.
            if (string.IsNullOrEmpty(t.Morada)) t.Morada = PIUtilizador.Morada;
            if (string.IsNullOrEmpty(t.CodigoPostal)) t.CodigoPostal = PIUtilizador.CodigoPostal;
            if (string.IsNullOrEmpty(t.Localidade)) t.Localidade = PIUtilizador.Localidade;


            // Example: a PIN of "123456" becomes "1234". An empty PIN falls back to the first four
            // NIF digits, then to "1234".
            if (!String.IsNullOrEmpty(t.Pin) && t.Pin.Length > 4) t.Pin = t.Pin.Substring(0, 4);
            if (String.IsNullOrEmpty(t.Pin) && t.NIF.Length > 4) t.Pin = t.NIF.Substring(0, 4);
            if (String.IsNullOrEmpty(t.Pin)) t.Pin = "1234";

            // Insert must return a positive count, otherwise the client's error message is thrown.
            if (!(t.Insert() > 0))
            {
                throw new Exception(t.ErrorMsg());
            }

            TerceiroDependente dependente = new TerceiroDependente(Item.Database);

            dependente.Percentagem = 1;
            dependente.Terceiro = t;
            dependente.Utilizador = Item;

            return t;
        }

        /// <summary>
        /// Entry point: builds the viewer, sets the paid label, attaches the pre-inscription and
        /// its user, and returns the dialog result.
        /// </summary>
        public static DialogResult Run(PIUtilizador pi)
        {
            ivPassarParaAluno ivPass = new ivPassarParaAluno();
            
            // Looks through the documents for the applicant's NIF for a line with the configured
            // pre-inscription product.
            DocumentoList list = new DocumentoList(Sige3AppBase.Database);
            list.SelectRowByNIF(pi.NIF);

            bool pago = false;
            foreach (Documento docVenda in list)
            {
                foreach (DocumentoLinha linha in docVenda.Linhas)
                {
                    // The parameter is only checked once a document line exists. If it is missing,
                    // the dialog is not shown and Cancel is returned.
                    if (MioApplication.SIGE.Params.Documento.ProdutoPreinscricaoVD == null)
                    {
                        MsgBox.Go(MsgTipo.Exclamacao, "É necessário configurar o parâmetro Documentos > Produto Pré-Inscrição.", MsgBots.Ok, true);
                        return DialogResult.Cancel;
                    }

                    if (linha.Produto != null && linha.Produto.ProdutoID == MioApplication.SIGE.Params.Documento.ProdutoPreinscricaoVD.ProdutoID)
                    {
                        pago = true;
                        break;
                    }
                }
                if (pago) break;
            }

            // The label is green by design, and only the unpaid case switches it to red.
            if (pago) ivPass.lPago.Text = "INSCRIÇÃO PAGA";
            else
            {
                ivPass.lPago.ForeColor = System.Drawing.Color.Red;
                ivPass.lPago.Text = "INSCRIÇÃO POR PAGAR";
            }

            // Set before Item and before the dialog shows, since DataBind and the handlers read
            // it.
            ivPass.PIUtilizador = pi;

            // Reuses the user already created from this pre-inscription. Otherwise it starts a new
            // one named after the applicant.
            if (ivPass.PIUtilizador.UtilizadorCriado != null) ivPass.Item = ivPass.PIUtilizador.UtilizadorCriado;
            else
            {
                ivPass.Item = new QuabeLor.Business.Utilizadores.Utilizador(Sige3AppBase.Database);
                ivPass.Item.Nome = pi.Nome;
            }
            
            
            // Shows the viewer modally; the result reflects how the dialog was closed.
            return Dialog.ShowControl(ivPass, SystemColors.Control);
        }
	
	}
}
