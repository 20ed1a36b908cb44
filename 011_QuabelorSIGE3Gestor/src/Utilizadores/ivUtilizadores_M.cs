/*
 * Loads one user record into an editing form and handles the lock state and small actions behind
 * it. DataBind hides the editor when the current user's operator is an admin or general operator,
 * calls base.DataBind, then binds each tab's controls to Item and to its sub-objects
 * UtilizadorAnoLectivo, Filiacao, Custom and SIGA. It then sets up the ribbon commands and locks
 * every control when the user is inactive. Locking walks the header group and each tab
 * recursively, saves each Enabled value in a shared dictionary, swallows key input and registers a
 * message filter kept in each control's Tag; unlocking reverses this. Separate methods take a
 * Utilizador and manage its PIN, citizen card, templates and personal-data removal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores.MB;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Autocarros;
using QuabeLor.Hardware;
using QuabeLor.Business.Utilizadores.Entidades;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Entidades;
using QuabeLor.Resources.Properties;
using QuabeLor.Business.Licences;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Escalões;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data;
using SecurityNS;
using QuabeLor.Sige3.Books;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Applications;
using QuabeLor.Business.Ferias;
using QuabeLor.Business.Documentos;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public partial class ivUtilizadores
    {
        /// <summary>
        /// Opens PIN management for t1 in the EncarregadoEducacao mode and always returns true,
        /// whatever happens in that dialog.
        /// </summary>
        private bool GerirPinEE(Utilizador t1)
        {
            PIN.frmGestaoPin.Run(GestaoPinTipos.EncarregadoEducacao, t1);
            return true;
        }

        /// <summary>
        /// Ignores t1; the result is only whether the application's hardware layer reports a
        /// citizen card present.
        /// </summary>
        private bool CartaoCidadaoTest(Utilizador t1)
        {
            return Applications.MioApplicationBase.Hardware.ExisteCartaoCidadao();
        }

        /// <summary>
        /// Reads the card's data from the hardware layer and hands its CCidadao part to FillUser,
        /// returning FillUser's result unchanged.
        /// </summary>
        private bool CartaoCidadaoFill(Utilizador t1)
        {
            Card card = Applications.MioApplicationBase.Hardware.GetInfoCartaoCidadao();

            return this.FillUser(card.CCidadao);
        }

        /// <summary>
        /// Yes on the confirmation returns whatever t1.Ofuscar returns; No returns true, so a
        /// declined request reads as success rather than failure.
        /// </summary>
        private bool OfuscarUtilizador(Utilizador t1)
        {
            if (MessageBox.Show(MioResources.Apagar_dados_pessoais, MioResources.Vao_ser_apagados_os_dados_pessoais_deseja_continuar,
                                                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                return (t1.Ofuscar());
            else
                return (true);
        }
                
        /// <summary>
        /// The confirmation comes before the null check, so the question is asked even when t1 is
        /// null. OK comes back only when the user confirms, t1 is not null and UpdateRow succeeds;
        /// declining, a null user or a failed save all give Cancel.
        /// </summary>
        private System.Windows.Forms.DialogResult ClearPin(QuabeLor.Business.Utilizadores.Utilizador t1)
        {
            if (System.Windows.Forms.MessageBox.Show(Strings.MioResources.DesejaEliminarPIN, Strings.MioResources.Informacao, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (t1 == null)
                    return System.Windows.Forms.DialogResult.Cancel;

                // The PIN is cleared on the object first, so UpdateRow persists the change and the
                // card update below sees it.
                t1.Pin = "";

                if (t1.UpdateRow())
                {
                    // The card record is updated only after the user row has saved, and only when
                    // the BioNaoActualizaUtilizadores parameter is off and the user has a card.
                    if (!MioApplication.Params.BioNaoActualizaUtilizadores && t1.Cartao != null)
                    {
                        t1.Cartao.Update();
                    }
                    return System.Windows.Forms.DialogResult.OK;
                }
            }
            return System.Windows.Forms.DialogResult.Cancel;
        }

        private bool TrocarTemplates(Utilizador t1)
        {
            // True only when the template dialog closes with OK; any other result, such as Cancel,
            // gives false.
            return Biometria.frmGestaoTemplates.Run(t1) == DialogResult.OK;
        }

        /// <summary>
        /// Three checks in order, each able to stop with false: the NmaxRegistoBiometrico parameter
        /// must be on, the item must have at least one fingerprint, and the computer must have a
        /// matching terminal. For example, with FingerPrintNumber 0 the hardware list is never
        /// read.
        /// </summary>
        private bool VerificaFPI()
        {
            if (!MioApplication.Params.NmaxRegistoBiometrico)
                return false;
            else
                if (this.Item.FingerPrintNumber <= 0)
                    return false;
                else
                    return ExisteHardwareFPI();


        }

        /// <summary>
        /// Scans this computer's hardware list and returns true at the first terminal of any of the
        /// three Bio types tested below; an empty list or no match gives false.
        /// </summary>
        private bool ExisteHardwareFPI()
        {
            PostoHardwareList hwRelogios = Sige3.Business.Sige3AppBase.Info.Computer.Hardware;

            if (hwRelogios.Count == 0)
                return false;
            else
            {
                for (int i = 0; i < hwRelogios.Count; i++)
                {
                    if (hwRelogios[i].Tipo == HWSige3TipoTerminal.BioGPV2001Usb || hwRelogios[i].Tipo == HWSige3TipoTerminal.BioGPV2001Ev || 
                        hwRelogios[i].Tipo == HWSige3TipoTerminal.BioBionlineBio2)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Order matters here: visibility is set before base.DataBind, OriginalName is read after
        /// it, and each section binds before InitializaCommandsRibbon decides the ribbon and lock
        /// state from the loaded Item.
        /// </summary>
        protected override void DataBind()
        {
            // && binds tighter than ||, so either flag on a non-null Operador hides the editor.
            // Binding still goes on afterwards, so the hidden controls are filled all the same.
            if (Item.Operador != null && Item.Operador.OperadorAdmin || Item.Operador != null && Item.Operador.OperadorGeral)
            {
                this.Ribbon.Visible = false;
                this.cGroupBox1.Visible = false;
                this.Tabs.Visible = false;
                MsgBox.Go(MsgTipo.Warning, "Operador de sistema não é editável.");

            }
            else
            {
                this.Ribbon.Visible = true;
                this.cGroupBox1.Visible = true;
                this.Tabs.Visible = true;
            }
            base.DataBind();

            //guardar o nome original
            OriginalName = this.Item.Nome;

            this.DadosPessoais();
            this.Observacoes();
            this.Contactos();
            this.Filiacao();
            this.GruposTurmas();
            this.Restricoes();
            this.Configuracoes();
            this.Passe();
            this.Facturacao();
            this.EncomendasBind();
            this.Acessos();
            this.Cliente();
            Irmaos();
            this.Multibanco();
            // The entity list is bound only when more than one entity exists; with one entity its
            // list view is left unbound.
            if (Sige3AppBase.Entidades.Count > 1)
                Entidades();
            this.DadosExtra();

            TerminaisBiometricos();
            AcessosAdicionais();

            this.InitializaCommandsRibbon();

            this.Tabs.SelectedIndex = 0;

            this.SetUserDisabled(Item.Estado == UtilizadorEstados.Inactivo);

            MarcacaoRefeicaoAutomatica();

            // The panel shows whenever ExternalID differs from the empty string, and a null
            // ExternalID also counts as different.
            pnlDadosSincronizados.Visible = Item.ExternalID != "";            
            
            txtNIB.Bind(Item.Custom, "NIB");

            // When Licenca.Regiao is 3, the taxpayer number stays editable only while its box is
            // empty, holds 999999999, or the user has no documents. For example, a filled number
            // with one document locks the box.
            if (Licenca.Regiao == 3)
            {
                this.txtNumContribuinte.Enabled =
                    (string.IsNullOrEmpty(this.txtNumContribuinte.Text) ||
                    this.txtNumContribuinte.Text == "999999999" ||
                    DocumentoList.GetByUtilizador(Item.ID).Count == 0);
            }

            this.Refresh();
        }

        /// <summary>
        /// A saved user (ID above 0) with a first group gets that group's type for the ribbon
        /// commands; a new user, a user with no group, or no Item gets Nenhum.
        /// </summary>
        private void InitializaCommandsRibbon()
        {
            if (this.Item != null)
            {
                if (this.Item.ID > 0 && this.Item.PrimeiroGrupo != null)
                    InitializaCommandsRibbon(this.Item.PrimeiroGrupo.Tipo);
                else
                    InitializaCommandsRibbon(UtilizadorGrupoTipos.Nenhum);
            }
            else
                InitializaCommandsRibbon(UtilizadorGrupoTipos.Nenhum);

            this.Tabs.SelectedIndex = 0;

            this.SetUserDisabled(Item.Estado == UtilizadorEstados.Inactivo);
        }

        /// <summary>
        /// p true locks the form and p false unlocks it; btnOk follows the opposite of p, so an
        /// inactive user's changes can't be confirmed.
        /// </summary>
        private void SetUserDisabled(bool p)
        {
            btnOk.Enabled = !p;

            // Each control's own Enabled is kept before any is locked: a child's reads false once
            // its parent is locked, and unlocking gives each back what it had.
            if (p)
            {
                GuardaEnabled(cGroupBox1);
                foreach (TabPage tab in this.Tabs.TabPages)
                    GuardaEnabled(tab);
            }

            // The same recursive pass serves both lock and unlock; DisableControl decides per
            // control what to set, using the saved values.
            DisableControls(cGroupBox1, p);
            foreach (TabPage tab in this.Tabs.TabPages)
            {
                DisableControls(tab, p);
            }
        }

        /// <summary>
        /// Depth-first: a control is handled before its children, and every descendant is reached
        /// however deep it is nested.
        /// </summary>
        private void DisableControls(Control t, bool p)
        {
            DisableControl(t, p);

            foreach (Control control in t.Controls)
            {
                DisableControls(control, p);
            }
        }

        /// <summary>
        /// Keyed by control instance. GuardaEnabled fills it before a lock, and DisableControl
        /// reads each entry back and removes it on unlock.
        /// </summary>
        private readonly Dictionary<Control, bool> enabledAntesDoBloqueio = new Dictionary<Control, bool>();

        /// <summary>
        /// A control whose Tag already holds a filter is already locked, so its saved value is kept
        /// rather than overwritten with the locked false. The recursion still goes into its
        /// children.
        /// </summary>
        private void GuardaEnabled(Control t)
        {
            if (!(t.Tag is MouseButtonMessageFilter))
                enabledAntesDoBloqueio[t] = t.Enabled;
            foreach (Control control in t.Controls)
                GuardaEnabled(control);
        }

        /// <summary>
        /// On unlock, a control with no saved entry is left exactly as it is; for example, a
        /// control added after the lock keeps its own state. On lock, the properties Enabled2,
        /// ReadOnly and AutoCheck are also set when a control has them.
        /// </summary>
        private void DisableControl(Control c, bool p)
        {
            // Read before Tag changes below, so a second lock on the same control adds no second
            // filter or handler pair.
            bool bloqueado = c.Tag is MouseButtonMessageFilter;
            bool enabledAntes = false;
            if (!p && !enabledAntesDoBloqueio.TryGetValue(c, out enabledAntes))
                return;

            // Lock always gives false; unlock gives the saved value. A text box saved as true
            // returns to true, and one already disabled before the lock stays disabled.
            bool novoEnabled = p ? false : enabledAntes;
            c.Enabled = novoEnabled;
            SetPropertyByName(c, "Enabled2", novoEnabled);
            SetPropertyByName(c, "ReadOnly", (p));
            SetPropertyByName(c, "AutoCheck", (!p));

            // Any earlier Tag value is replaced by the filter, and that filter is what later marks
            // the control as locked.
            if (p && !bloqueado)
            {
                MouseButtonMessageFilter t = new MouseButtonMessageFilter(c);
                c.Tag = t;

                c.KeyPress += new KeyPressEventHandler(DisabledControl_KeyPress);
                c.KeyDown += new KeyEventHandler(DisabledControl_KeyDown);

                // Message filters act application-wide, which is why each one is removed again on
                // unlock.
                System.Windows.Forms.Application.AddMessageFilter(t);
            }
            else if (!p)
            {
                // Unsubscribing with new delegate instances works because delegates with the same
                // target and method compare equal; if none was attached, nothing happens.
                c.KeyPress -= new KeyPressEventHandler(DisabledControl_KeyPress);
                c.KeyDown -= new KeyEventHandler(DisabledControl_KeyDown);

                if (c.Tag != null && c.Tag is MouseButtonMessageFilter)
                {
                    // Tag is cleared so that a later lock installs a fresh filter rather than
                    // taking the control as already locked.
                    System.Windows.Forms.Application.RemoveMessageFilter((MouseButtonMessageFilter)c.Tag);
                    c.Tag = null;
                }
                // Dropping the entry means a repeat unlock without a new save leaves this control
                // alone.
                enabledAntesDoBloqueio.Remove(c);
            }
        }

        private void DisabledControl_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Handled together with SuppressKeyPress keeps the key from reaching the control, so its
        /// contents can't change while locked.
        /// </summary>
        private void DisabledControl_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void DisabledControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops the typed character, which covers controls that act on KeyPress rather than
            // KeyDown.
            e.Handled = true;
        }

        /// <summary>
        /// Looks up a public instance property by name through reflection; a control without that
        /// property is skipped without error. A value of the wrong type would make SetValue throw.
        /// </summary>
        private void SetPropertyByName(object c, string propertyName, object value)
        {
            var prop = c.GetType().GetProperty(propertyName);

            if (prop != null)
                prop.SetValue(c, value, null);
        }

        private void DadosExtra()
        {
            // The Custom bindings run only when both Item and Custom exist; otherwise these
            // controls stay unbound.
            if (this.Item != null && this.Item.Custom != null)
            {
                this.cbAnoLectivo.Bind<AnoLectivoList>(Item.Custom, "refcustomAnoLectivo");
                this.cbEntidade.Bind<CustomEntidadeList>(Item.Custom, "refcustomEntidade");
                this.cbResidencia.Bind<CustomResidenciaList>(Item.Custom, "refCustomResidencia");
                this.cbTipoUtente.Bind<CustomTipoUtenteList>(Item.Custom, "refcustomTipoUtente");
                this.cbCentroCusto.Bind<UtilizadorGrupoList>(Item.Custom, "refCcusto");

                this.cHorasAulaProfessor.Bind(Item.Custom, "HorasProfessor");
                this.ckBloqueiaAnulacao.Bind(Item.Custom, "BloqueiaAnulacao");

                this.cBioPass.Bind(Item.Custom, "PassBio");
                this.cBioInicio.Bind(Item.Custom, "DataIBio");
                this.cBioFim.Bind(Item.Custom, "DataFBio");
                this.cBioUsaData.Bind(Item.Custom, "UsaBioData");
                this.cBioUtilizacao.Bind<BiometriaModoTipos>(Item.Custom, "TipoBioAsInt", EnumT.ToString);

                // The card label reads Sim only when a card exists and its BCartaoTipo is 1; no
                // card, or any other type, shows Nao.
                if (Item.Cartao != null && Item.Cartao.BCartaoTipo == 1)
                    lBioCartao.Text = MioResources.Sim;
                else
                    lBioCartao.Text = MioResources.Nao;

                lBioDedos.Text = this.Item.FingerPrintNumber.ToString();
            }

            var listTerminais = BTerminalList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            var sistemaCentral = new BTerminal(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            sistemaCentral.Nome = MioResources.SistemaCentral;
            listTerminais.Insert(0, sistemaCentral);
        }

        private void Multibanco()
        {
            if (this.Item != null)
            {
                // Each list view gets a lambda rather than a list, and the lambda reads Item when
                // the list is fetched, not when it is bound. Here HideAll runs before Refresh.
                this.lvMultibanco1.SetListMethod(() => ReferenciaUtilizadorList.GetByUtilizador(Item));
                this.lvMultibanco1.ParentObject = this.Item;
                this.lvMultibanco1.HideAll();
                this.lvMultibanco1.Refresh();
            }
        }

        private void Entidades()
        {
            if (this.Item != null)
            {
                this.lvUtilizadorEntidade1.ParentObject = this.Item;
                this.lvUtilizadorEntidade1.SetListMethod(() => UtilizadorEntidadeList.GetByUser(Item));
                this.lvUtilizadorEntidade1.Refresh();
            }
        }

        private void Cliente()
        {
            if (this.Item != null)
            {
                this.lvTerceiroDependentes1.MostraUser = false;
                this.lvTerceiroDependentes1.ParentObject = Item;
                this.lvTerceiroDependentes1.SetListMethod(() => QuabeLor.Business.Terceiros.TerceiroDependenteList.GetByUser(Item));
                this.lvTerceiroDependentes1.Refresh();

            }
        }

        private void Irmaos()
        {
            if (this.Item != null)
            {
                this.lvFiliacaoIrmaos1.ParentObject = this.Item;
                this.lvFiliacaoIrmaos1.SetListMethod(() => UtilizadorFiliacaoIrmaoList.GetByUser(Item));
                this.lvFiliacaoIrmaos1.Refresh();

            }
        }

        private void TerminaisBiometricos()
        {
            if (this.Item != null)
            {
                this.lvUtilizadorTerminalInfo1.ParentObject = this.Item;
                this.lvUtilizadorTerminalInfo1.SetListMethod(() => BUtilizadorTerminalInfoList.SelectByUtilizador(Item));
                this.lvUtilizadorTerminalInfo1.Refresh();
            }
        }

        private void MarcacaoRefeicaoAutomatica()
        {
            if (this.Item != null)
            {
                this.lvMarcacaoRefeicoes.ParentObject = this.Item;
                this.lvMarcacaoRefeicoes.SetListMethod(() => UtilizadorMarcacaoAutomaticaList.GetByUtilizador(Item));
                this.lvMarcacaoRefeicoes.Refresh();
            }
        }
        
        private void AcessosAdicionais()
        {
            if (this.Item != null)
            {
                this.lvRegraAdicional1.ParentObject = this.Item;
                this.lvRegraAdicional1.SetListMethod(() => AcessoTimeUtilizadorList.GetByUser(Item));
                this.lvRegraAdicional1.Refresh();
            }
        }

        private void Acessos()
        {
            QuabeLor.Business.ControloAcessos.AcessoRegraUtilizadorList lstRegraUtilizador = new AcessoRegraUtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // The rule list is filled here for this user, while the list view below loads its own
            // rows through GetByUser.
            lstRegraUtilizador.SelectByUtilizador(Item);

            this.chkAcessoEscolar.Bind(Item.UtilizadorAnoLectivo, "UsaAcessoEscolar");
            this.chkAutorizaSHoraAlmoco.Bind(Item.UtilizadorAnoLectivo, "AcessoAlmoco");
            this.chkAutorizaSFuros.Bind(Item.UtilizadorAnoLectivo, "AcessoFuros");
            this.chkSaidaIntervalos.Bind(Item.UtilizadorAnoLectivo, "AcessoIntervalos");
            this.chkAutorizaESlivre.Bind(Item.UtilizadorAnoLectivo, "AcessoLivre");
            this.chkAutorizaSUltimoTempo.Bind(Item.UtilizadorAnoLectivo, "AcessoUltimoTempo");
            this.chkSaidaAcompanhado.Bind(Item.UtilizadorAnoLectivo, "SaidaAcompanhado");
            // These bindings use Item.UtilizadorAnoLectivo directly, so Item and that object must
            // exist before Acessos runs.
            this.cmbRegraAcesso.Bind<AcessoRegraList>(Item.UtilizadorAnoLectivo, "refAcessoRegraEscolar");

            if (this.Item != null)
            {
                this.lvRegraUtilizador1.ParentObject = this.Item;
                this.lvRegraUtilizador1.SetListMethod(() => AcessoRegraUtilizadorList.GetByUser(Item));
                this.lvRegraUtilizador1.Refresh();
            }

            // The handler is called directly with null sender and arguments so the state that
            // depends on the bound checkbox is applied once at load; the handler must therefore
            // accept nulls.
            chkAcessoEscolar_CheckedChanged(null, null);
        }

        private void EncomendasBind()
        {
            if (this.Item != null)
            {
                this.Encomendas.ParentObject = this.Item;
                this.Encomendas.SetListMethod(() => EncomendaUtList.GetByUser(Item));
                this.Encomendas.Refresh();
            }
        }

        private void Facturacao()
        {
            if (this.Item != null)
            {
                this.lvAvencas1.ParentObject = this.Item;
                this.lvAvencas1.SetListMethod(() => UtilizadorAvencaList.GetByUser(Item));
                this.lvAvencas1.Refresh();
            }
        }

        private void Passe()
        {
            // Zone and no-course flag bind to the school-year object; the passes list loads
            // pending bus sales for this user.
            this.cmbZona.Bind<BusZonaList>(Item.UtilizadorAnoLectivo, "refBusZona");

            this.chkSemCursoZona.Bind(Item.UtilizadorAnoLectivo, "SemCursoZona");

            if (this.Item != null)
            {
                this.lvUtilizadorPasses1.ParentObject = this.Item;
                this.lvUtilizadorPasses1.SetListMethod(() => QuabeLor.Business.Pendentes.Vendas.VendaPendenteBUSList.GetByUser(Item));
                this.lvUtilizadorPasses1.Refresh();
            }
        }



        private void Observacoes()
        {
            this.txtObs.Bind(Item, "Observacoes");
        }


        private void Configuracoes()
        {
            // Without access to the configuration tab the method stops here, leaving every control
            // below unbound.
            if (Applications.MioApplicationBase.Instance.CheckSecurity(ActionType.Access, SecurityNS.Securities.QuabeLor.UtTabs.TabConfig.ActionName).NotOk)
                return;

            this.cmbPerfilFerias.Bind<FeriasPerfilList>(Item, "refFeriasPerfil", () => Gestor.Config.Ferias.Perfis.lvPerfilFerias.ShowAll());
            this.cmbEscalao.Bind<EscalaoList>(Item.UtilizadorAnoLectivo, "refEscalao", () => Gestor.Escalões.lvEscalao.ShowAll());
            this.cmbEscalaoAlternativo.Bind<EscalaoList>(Item.UtilizadorAnoLectivo, "refEscalao2");
            this.cmbEscalaoAlternativo.DropDownStyle = ComboBoxStyle.DropDownList;

            // A user with no escalão (refEscalao 0) gets the configured default selected, or the
            // first entry when no default is set. A user with any other value keeps it.
            if (this.Item.UtilizadorAnoLectivo.refEscalao == 0)
            {
                if (MioApplication.SIGE.Gestor.Params.EscalaoDefault != null)
                    this.cmbEscalao.ComboBox.SelectedItem = MioApplication.SIGE.Gestor.Params.EscalaoDefault;
                else
                    this.cmbEscalao.ComboBox.SelectedIndex = 0;
            }

            // The choices are limited to the list returned by GetAllProfessoresFuncionarios
            // instead of the combo's default source.
            this.cmbGestorProcesso.Bind<UtilizadorList>(Item, "refGestorConta", UtilizadorList.GetAllProfessoresFuncionarios());

            // Não pode ver alterar para um utilizador que não seja seu se o FiltraUtilizadoresPorGestorProcesso estiver activo
            if (MioApplication.Operador != null &&
                    MioApplication.Operador.Utilizador != null &&
                    !Sige3AppBase.CheckSecurity(Securities.Utilizadores.VerTodosOsUtilizadores) &&
                    MioApplication.SIGE.Gestor.Params.FiltraUtilizadoresPorGestorProcesso
                    )
            {
                this.cmbGestorProcesso.Enabled = false;
            }

           // Esconder os controles caso a integração active esteja false
            if(!MioApplication.SIGE.Params.Integracoes.IntegracaoSIGAActiva)
            {
                this.txtIDSIGA.Visible = false;
                this.button1.Visible = false;
                this.label1.Visible = false;
            }            

            // The SIGA id is bound even when its controls are hidden above, so the value still
            // loads with the user.
            this.txtIDSIGA.Bind(Item.SIGA, "IDSiga");
            this.chkEADom.Bind(Item.UtilizadorAnoLectivo, "Escalao2Dom");
            this.chkEASeg.Bind(Item.UtilizadorAnoLectivo, "Escalao2Seg");
            this.chkEATer.Bind(Item.UtilizadorAnoLectivo, "Escalao2Ter");
            this.chkEAQua.Bind(Item.UtilizadorAnoLectivo, "Escalao2Qua");
            this.chkEAQui.Bind(Item.UtilizadorAnoLectivo, "Escalao2Qui");
            this.chkEASex.Bind(Item.UtilizadorAnoLectivo, "Escalao2Sex");
            this.chkEASab.Bind(Item.UtilizadorAnoLectivo, "Escalao2Sab");
            this.txtUtilWindows.Bind(Item, "WindowsUserName");
        }

        private void Restricoes()
        {
            // Without permission the alternative escalão controls are hidden here, but
            // Configuracoes, which runs later, still binds them.
            if (Securities.CheckSecurity(ActionType.Access, Securities.Utilizadores.EscalaoAlternativoUtilizadores.ActionName).NotOk)
            {
                cLabel52.Visible = false;
                cmbEscalaoAlternativo.Visible = false;
                chkEASeg.Visible = false;
                chkEATer.Visible = false;
                chkEAQua.Visible = false;
                chkEAQui.Visible = false;
                chkEASex.Visible = false;
                chkEASab.Visible = false;
                chkEADom.Visible = false;
            }

            this.cmbRefeitorio.Bind<RefeitorioList>(Item, "refRefeitorio", () => Gestor.Config.Refeitorios.lvRefeitorios.ShowAll());

            // Only an unset refeitório (0) is replaced, and only when a default exists; unlike
            // escalão there is no fallback to the first entry.
            if (Item.refRefeitorio == 0)
            {
                if (MioApplication.SIGE.Params.RefeitorioDefault != null)
                    this.cmbRefeitorio.ComboBox.SelectedItem = MioApplication.SIGE.Params.RefeitorioDefault;
            }


            this.cmbTurno.Bind<ProdTurnoList>(Item, "refTurno", () => Gestor.Produtos.Periodos.Turnos.lvProdutoTurnos.ShowAll());

            // The shift times bind to the current Turno when one exists and are blanked otherwise;
            // both boxes are disabled either way, so they only display.
            if(Item.Turno != null)
            {
                this.txtInicioTurno.Bind(Item.Turno, "InicioAsStr");
                this.txtFimTurno.Bind(Item.Turno, "FimAsStr");
            }
            else
            {
                this.txtInicioTurno.Text = "";
                this.txtFimTurno.Text = "";
            }

            this.txtFimTurno.Enabled = false;
            this.txtInicioTurno.Enabled = false;


            this.nudCredito.Bind(Item, "LimiteCredito");
            this.nudLimiteDiario.Bind(Item, "LimiteDiario");

            this.chkRefeicoesMultiplas.Bind(Item, "RefeicoesMultiplas");

            this.chkRequerAutorizacao.Bind(Item, "RequerAutorizacaoCompra");
            this.chkPodeAutorizarCompra.Bind(Item, "PodeAutorizarCompra");
        }

        private void GruposTurmas()
        {
            // The timetable flag is bound first; the class and group lists are then refreshed.
            this.chkHorarioTurma.Bind(Item.UtilizadorAnoLectivo, "UsaHorarioTurma");

            RefreshTurmas();
            RefreshGroups();
        }

        private void Filiacao()
        {
            this.txtPaiNome.Bind(Item.Filiacao, "Pai");
            this.txtPaiMorada.Bind(Item.Filiacao, "MoradaPai");
            this.txtPaiLocalidade.Bind(Item.Filiacao, "LocalidadePai");
            this.txtPaiCodPostal.Bind(Item.Filiacao, "PaiCodPostal");
            this.txtPaiCodPostal2.Bind(Item.Filiacao, "PaiCodPostal2");
            this.txtPaiEmail.Bind(Item.Filiacao, "EmailPai");
            this.txtPaiTelefone.Bind(Item.Filiacao, "TelefonePai");
            this.txtPaiTelemovel.Bind(Item.Filiacao, "TelemovelPai");
            this.txtPaiTelEmprego.Bind(Item.Filiacao, "TelTrabalhoPai");
            this.txtPaiNIF.Bind(Item.Filiacao, "NIFPai");

            this.txtMaeNome.Bind(Item.Filiacao, "Mae");
            this.txtMaeMorada.Bind(Item.Filiacao, "MoradaMae");
            this.txtMaeLocalidade.Bind(Item.Filiacao, "LocalidadeMae");
            this.txtMaeCodPostal.Bind(Item.Filiacao, "MaeCodPostal");
            this.txtMaeCodPostal2.Bind(Item.Filiacao, "MaeCodPostal2");
            this.txtMaeEmail.Bind(Item.Filiacao, "EmailMae");
            this.txtMaeTelefone.Bind(Item.Filiacao, "TelefoneMae");
            this.txtMaeTelemovel.Bind(Item.Filiacao, "TelemovelMae");
            this.txtMaeTelEmprego.Bind(Item.Filiacao, "TelTrabalhoMae");
            this.txtMaeNIF.Bind(Item.Filiacao, "NIFMae");
        }

        private void Contactos()
        {
            this.txtEncEducacao.Bind(Item, "EncEducacao");
            this.txtEmail.Bind(Item, "Email");
            this.txtTelResidencia.Bind(Item, "TelCasa");
            this.txtTelEmprego.Bind(Item, "TelEmprego");
            this.txtTelemovel.Bind(Item, "Telemovel");
            this.chkRecepcaoSMS.Bind(Item, "SMSActivo");
        }

        private void DadosPessoais()
        {
            // The MB WAY phone is trimmed on the object before binding, so the box shows the
            // trimmed value and it is what gets saved.
            if (Item.Custom.TelemovelMBWay != null)
            {
                Item.Custom.TelemovelMBWay = Item.Custom.TelemovelMBWay.Trim();
            }

            // Without a photo, the default image from Resources is scaled to 86 by 95 pixels.
            if (Item.HasFoto)
                imgFoto.Image = Item.Imagem.Image;
            else
                imgFoto.Image = new System.Drawing.Bitmap(QuabeLor.Resources.Properties.Resources.fotoautocarrodefault,
                    new System.Drawing.Size(86, 95));

            this.cTipo.Bind<UtilizadorTipos>(Item, "TipoAsInt", EnumT.ToString);
            this.cmbEstablecimento.Bind<EstablecimentoList>(Item.UtilizadorAnoLectivo, "refEstabelecimento");
            this.txtNome.Bind(Item, "Nome");
            this.txtTurma.Bind(Item, "TurmaNome");
            // The class name is shown but locked, so it can't be edited here.
            this.txtTurma.Enabled = false;
            this.txtCodigo.Bind(Item, "Codigo");
            this.nudProcesso.Bind(Item, "Processo");

            this.txtNomeCompleto.Bind(Item, "NomeCompleto");
            this.txtMail.Bind(Item, "EmailUtilizador");
            this.txtEmpresa.Bind(Item, "Empresa");
            this.txtTelemovelMBway.Bind(Item.Custom, "TelemovelMBWay");

            this.cdtNascimento.Bind(Item, "DataNascimento");

            this.cdtInscricao.Bind(Item, "DataIncricao");
            this.txtNumBI.Bind(Item, "BI");
            this.txtArquivo.Bind(Item, "BIArquivo");
            this.txtNacionalidade.Bind(Item, "Nacionalidade");
            this.txtNaturalidade.Bind(Item, "Naturalidade");
            this.cdtEmissao.Bind(Item, "BIDataEmissao");
            this.cdtValidadeBI.Bind(Item, "BIValidade");
            this.txtNISS.Bind(Item, "NumeroSegurancaSocial");

            // Masculino checks the male button and Nenhum the undefined one; any other value falls
            // through to female.
            if (this.Item.Sexo == Sexos.Masculino) this.rdbMasculino.Checked = true;
            else
                if (Item.Sexo == Sexos.Nenhum)
                    this.rbIndefinido.Checked = true;
                else this.rdbFeminino.Checked = true;

            this.txtNumContribuinte.Bind(Item, "NContribuinte");
            this.txtRua.Bind(Item, "Morada");
            this.txtLocalidade.Bind(Item, "Localidade");
            this.txtCodPostal3.Bind(Item, "CodigoPostalDesignacao");
            this.txtCodPostal2.Bind(Item, "CodigoPostalExtencao");
            this.txtCodPostal1.Bind(Item, "CodigoPostal");

            this.cbClasse.Bind<UtilizadorClasseList>(Item, "refUtilizadorClasse");
        }
    }
}
