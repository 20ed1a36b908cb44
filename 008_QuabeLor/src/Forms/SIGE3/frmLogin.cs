/*
 * Runs the login dialog: a user signs in either by typing credentials or by presenting a card to a
 * reader. The static Run overloads set the shared static state first (login type, admin flag),
 * because the constructor and the Load handler read it. They then show the form modally and can
 * turn an OK result into Cancel when the operator may not use this computer. DoLogin tries
 * authentication paths in a fixed order: the built-in admin accounts, then the UA web service,
 * then LDAP, then card number or user code. On success, Fechar may prompt for expired password or
 * PIN before setting DialogResult. Card readers are connected on Shown and disconnected on
 * FormClosing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Licences;
using QuabeLor.Business.RegistoAcessoInfo;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Sige3Application;
using QuabeLor.SIGE3.Gestor.Utilizadores.PIN;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Forms.SIGE3
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Created in Init from the application type; it supplies the window icon and background
        /// image, and its Tipo decides the Sige3GestorOcorrencias special cases in DoLogin.
        /// </summary>
        private QuabeLor.SIGE3.Sige3Application.Application App;
        /// <summary>
        /// Cartao makes Init hide the typed-credential controls, so the form can only be completed
        /// through the card reader callback or Cancel.
        /// </summary>
        public enum TiposLogin
        {
            Normal = 0,
            Cartao = 1
        }

        /// <summary>
        /// Called by Fechar only after an OK result in the Gestor application; when left null it is
        /// skipped.
        /// </summary>
        public Func<bool> ShowWarningLicenca { get; set; }

        /// <summary>
        /// Static and shared by every instance. Init reads it during construction, so it must be
        /// set before the form is created, which the two-argument constructor and the Run overloads
        /// do.
        /// </summary>
        private static TiposLogin _tipologin;
        public static TiposLogin Tipologin { get { return _tipologin; } set { _tipologin = value; } }
        private static string _adminText;
        public static string AdminText { get { return _adminText; } set { _adminText = value; } }

        /// <summary>
        /// Static result of the login. DoLogin overwrites it on every attempt, and Fechar reads it
        /// for the password and PIN expiry checks. Callers read it after Run returns.
        /// </summary>
        private static QuabeLor.Business.Config.Operadores.Operador _operador;
        public static QuabeLor.Business.Config.Operadores.Operador Operador { get { return _operador; } set { _operador = value; } }

        private static bool _runMain = false;
        public static bool RunMain { get { return _runMain; } set { _runMain = value; } }

        /// <summary>
        /// Holds the instance most recently created by Run(tipo, Admin), which uses it to adjust
        /// the admin label before showing the dialog.
        /// </summary>
        private static frmLogin _form;
        public static frmLogin Form { get { return _form; } set { _form = value; } }

        private bool LoginCartao = false;

        /// <summary>
        /// Stores the login type before Init runs, so Init's Cartao check sees the value passed
        /// here rather than a stale static one.
        /// </summary>
        public frmLogin(AplicacaoTipos tipo, TiposLogin tipologin)
        {
            InitializeComponent();
            _tipologin = tipologin;
            this.FormClosing += new FormClosingEventHandler(frmLogin_FormClosing);
            Init(tipo);
            AtribuirNomes();
        }

        /// <summary>
        /// Replaces designer texts with localized resources. It runs after Init, so the title set
        /// here wins over the App.GetAppName() title assigned in Init. Run may still overwrite the
        /// admin label afterwards with AdminText.
        /// </summary>
        private void AtribuirNomes()
        {
            this.btnCancelar.Text = QuabeLor.Strings.MioResources.Cancel;
            this.btnAccess.Text = QuabeLor.Strings.MioResources.Entrar;
            this.mioLbPassword.Text = QuabeLor.Strings.MioResources.PalavraPasse;
            this.mioLbUtilizador.Text = QuabeLor.Strings.MioResources.Utilizador;
            this.lAdministracao.Text = QuabeLor.Strings.MioResources.SIGE + " - " + QuabeLor.Strings.MioResources.Administracao;
            this.lbEntidade.Text = QuabeLor.Strings.MioResources.Entidade;
            this.Text = MioApplication.Aplicacao.DisplayName + " - " + QuabeLor.Strings.MioResources.Login;
        }

        /// <summary>
        /// Runs on every close, whatever the result. It detaches the lercartao callback that
        /// frmLogin_Shown attached, then calls Securities.VoltarAOperadorPorDefeito.
        /// </summary>
        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            Sige3AppBase.Instance.CardReadersDisConnect(lercartao);
            SecurityNS.Securities.VoltarAOperadorPorDefeito();
        }

        /// <summary>
        /// Does not touch the static login type, so the form uses whatever a Run overload or an
        /// earlier constructor last stored.
        /// </summary>
        public frmLogin(AplicacaoTipos tipo)
        {
            InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(frmLogin_FormClosing);

            Init(tipo);
            AtribuirNomes();
        }

        /// <summary>
        /// Shared setup for both constructors: wires events, fills the entity and posto combos,
        /// applies app branding and, for card login, hides the typed-credential controls.
        /// </summary>
        private void Init(AplicacaoTipos tipo)
        {
            MioApplication.OnSetPassword += new Action<Utilizador>(MioApplication_OnSetPassword);
            App = new QuabeLor.SIGE3.Sige3Application.Application(tipo);
            cmbEntidade.NullName = QuabeLor.Strings.MioResources.EntidadeDefeito;
            QuabeLor.Business.Entidades.EntidadeList lstEntidades = new QuabeLor.Business.Entidades.EntidadeList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            lstEntidades.SelectAll();
            // Drops every entity whose ID appears in the POS hidden-entities list before binding,
            // so those entities can never be chosen here.
            lstEntidades.RemoveAll(p => QuabeLor.Business.MioApplication.SIGE.POS.Params.POSEscondeEntidades.Contains(p.ID));
            cmbEntidade.BindList("Nome", lstEntidades);

            // Posto selection applies only when the ActivaEscolhaPosto parameter is on and the
            // application is Sige3EVM or POS; the current computer is preselected and the entity
            // combo is hidden in its place.
            if (QuabeLor.Business.MioApplication.Params.ActivaEscolhaPosto)
                if (CheckAplicacao(tipo))
                {
                    cPosto.BindList<QuabeLor.Business.Config.RedeSIGE.Postos.PostoList>("Nome");
                    cPosto.SelectedItem = QuabeLor.Sige3.Business.Sige3AppBase.Info.Computer;
                    cmbEntidade.Visible = false;
                }

            // Visibility uses the same two conditions as the binding above, so the posto combo is
            // never shown unbound.
            cPosto.Visible = QuabeLor.Business.MioApplication.Params.ActivaEscolhaPosto && CheckAplicacao(tipo);
            lbPosto.Visible = QuabeLor.Business.MioApplication.Params.ActivaEscolhaPosto && CheckAplicacao(tipo);

            btnAccess.DefaultButton = true;
            this.Load += new EventHandler(frmLogin_Load);

            this.Shown += new EventHandler(frmLogin_Shown);
            this.FormClosed += new FormClosedEventHandler(frmLogin_FormClosed);

            this.BackgroundImageLayout = ImageLayout.Stretch;

            this.Text = App.GetAppName();
            this.Icon = App.GetAppIcon();
            this.BackgroundImage = App.GetLoginBGImage();
            this.lLicence.Text = QuabeLor.Strings.MioResources.LicenciadoA + " " + QuabeLor.Business.Licences.Licenca.Nome;
            this.FormBorderStyle = FormBorderStyle.None;

            // In card mode only the reader callback can log in, since the user, password and
            // Access controls are hidden.
            if (_tipologin == TiposLogin.Cartao)
            {
                tbOperador.Visible = false;
                tbPassword.Visible = false;
                mioLbPassword.Visible = false;
                mioLbUtilizador.Visible = false;
                btnAccess.Visible = false;
            }
        }

        /// <summary>
        /// Returns true only for Sige3EVM and POS; every other application type gets no posto
        /// selection.
        /// </summary>
        private bool CheckAplicacao(AplicacaoTipos tipo)
        {
            switch (tipo)
            {
                case AplicacaoTipos.Sige3EVM:
                case AplicacaoTipos.POS:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Readers are connected only once the form is on screen; the matching disconnect is in
        /// frmLogin_FormClosing.
        /// </summary>
        void frmLogin_Shown(object sender, EventArgs e)
        {
            Sige3AppBase.Instance.CardReadersConnect(lercartao);
        }

        /// <summary>
        /// A null user means the admin password is being set; otherwise the given user's password
        /// dialog opens.
        /// </summary>
        private void MioApplication_OnSetPassword(Utilizador ut)
        {
            if (ut == null)
                frmPasswordSet.RunAdmin();
            else
                frmPasswordSet.Run(ut);
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Card reader callback. A null response, or one with neither card nor user, is ignored.
        /// The checks run in order: inactive card, card whose validity is enabled and whose
        /// MioCompare.Dates result against Now is positive, then user in state Invalido. Each of
        /// these only shows a message. Otherwise DoLoginCartao receives the user, which may still
        /// be null when only the card was recognised.
        /// </summary>
        private void lercartao(ConnectCardResponse resp)
        {
            if (resp == null || (resp.Cartao == null && resp.Utilizador == null))
                return;

            if (resp.Cartao != null && !resp.Cartao.IsActivo)
            {
                MsgBox.Go(MsgTipo.Info, QuabeLor.Strings.MioResources.CartaoBloquear + resp.Cartao.Estado, MsgBots.Ok);
            }
            else if (resp.Cartao != null && resp.Cartao.ValidadeActiva && MioCompare.Dates(resp.Cartao.DataValidade, QuabeLor.Sige3.Business.Sige3AppBase.Now) > 0)
            {
                MsgBox.Go(MsgTipo.Info, QuabeLor.Strings.MioResources.CartaoComValidadeExpirada, MsgBots.Ok);
            }
            else if (resp.Utilizador != null && resp.Utilizador.Estado == UtilizadorEstados.Invalido)
            {
                MsgBox.Go(MsgTipo.Info, QuabeLor.Strings.MioResources.UtilizadorInvalido, MsgBots.Ok);
            }
            else
                DoLoginCartao(false, resp.Utilizador);
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            CheckAutoLogin();
        }

        /// <summary>
        /// Auto-login is skipped for admin logins. isAdminLogin is already set at Load time because
        /// Run assigns it before ShowDialog. With no configured auto-login operator, or one without
        /// a user, nothing happens.
        /// </summary>
        void CheckAutoLogin()
        {
            if (isAdminLogin)
                return;

            Operador operador2 = MioApplication.Params.AutoLoginOperador;
            if (operador2 == null || operador2.Utilizador == null)
                return;

            // The auto-login user's card number goes into the operator box because the local
            // branch of DoLogin compares the box text with that same card number.
            tbOperador.Text = operador2.Utilizador.CardNumberAsStr;
            DoLogin(true);
        }

        private void tbOperador_TextChanged(object sender, EventArgs e)
        {
            CheckLoginPassword();
        }

        /// <summary>
        /// Access is enabled only when both boxes are non-empty; the designer starts it disabled,
        /// and both TextChanged handlers call this.
        /// </summary>
        private void CheckLoginPassword()
        {
            btnAccess.Enabled = ((tbOperador.Text.Length > 0) && (tbPassword.Text.Length > 0));
        }

        private static bool isAdminLogin = false;
        /// <summary>
        /// Disables Access for the duration of the attempt, and only the failure branches of
        /// DoLogin enable it again. The finally block restores the cursor even when the exception
        /// is rethrown.
        /// </summary>
        private void btnAccess_Click(object sender, EventArgs e)
        {
            btnAccess.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                DoLogin();
            }
            catch
            {
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void DoLogin()
        {
            DoLogin(false);
        }

        /// <summary>
        /// A null user gets an alert. Otherwise the card number is copied into the operator box.
        /// Only with LoginCartaoAutomatico on is the stored password copied and, unless AutoLogin
        /// is true, Login attempted; with it off, the user still has to press Access.
        /// </summary>
        void DoLoginCartao(bool AutoLogin, Utilizador ut)
        {
            if (ut == null)
                MsgBox.Go(MsgTipo.Alert, "Cartão não autorizado.", MsgBots.Ok);
            else
            {
                LoginCartao = true;
                tbOperador.Text = ut.CardNumber.ToString();
                if (MioApplication.Params.LoginCartaoAutomatico)
                {
                    tbPassword.Text = ut.Password;
                    tbPassword.Focus();
                    if (!AutoLogin && MioApplication.Login(ut, false, true))
                    {
                        Operador = MioApplication.Operador;
                        Fechar(DialogResult.OK);
                    }
                }
            }
        }

        /// <summary>
        /// The setter has effect only when more than one entity exists and no default entity is
        /// configured; otherwise the assignment is ignored. The getter simply reports the combo's
        /// visibility.
        /// </summary>
        public bool EntidadeVisible
        {
            get { return cmbEntidade.Visible; }
            set 
            { 
                if (EntidadeList.GetAll().Count > 1 && MioApplication.SIGE.Sistema.Params.EntidadePorDefeito == null)
                {
                    cmbEntidade.Visible = value;
                    lbEntidade.Visible = value;
                }
            }
        }

        /// <summary>
        /// Entity and posto changes are applied before any authentication. Auto-login never enters
        /// the UA or LDAP branches, because both require AutoLogin to be false, so it always
        /// reaches the local card-number path.
        /// </summary>
        private void DoLogin(bool AutoLogin)
        {
            bool AccessResult = false;

            if(EntidadeVisible)
                Sige3AppBase.MudarEntidade(cmbEntidade.GetSelected<Entidade>());

            // The posto is switched only when the selected one differs from
            // MioApplication.PostoID, so reselecting the current posto triggers no change.
            if (cPosto.Visible && cPosto.GetSelected<QuabeLor.Business.Config.RedeSIGE.Postos.Posto>() != null)
                if (MioApplication.PostoID != cPosto.GetSelected<QuabeLor.Business.Config.RedeSIGE.Postos.Posto>().ID)
                    Sige3AppBase.MudarPosto(cPosto.GetSelected<QuabeLor.Business.Config.RedeSIGE.Postos.Posto>());

            // && binds tighter than ||, so each built-in name is paired with its own check.
            // Short-circuiting means AdmLogin or QuabeLorLogin is called only when the lowered
            // text matches that name, for example "ADMIN" becomes "admin".
            if (tbOperador.Text.ToLower() == "admin" && MioApplication.AdmLogin(tbPassword.Text)
                || tbOperador.Text.ToLower() == "quabelor" && MioApplication.QuabeLorLogin(tbPassword.Text))
            {
                RegistoLogin.Add(tbOperador.Text.ToLower(), "ADM", MioApplication.Aplicacao.Nome, true);
                Operador = MioApplication.Operador;
                Fechar(DialogResult.OK);
            }
            else
            {
                lbErro.Text = "";
                Cartao cartao = new Cartao(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                Utilizador ut = new Utilizador(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                // The static Operador is replaced with a new object before any attempt, so a
                // failed attempt does not leave the previous operator in place.
                Operador = new QuabeLor.Business.Config.Operadores.Operador(QuabeLor.Sige3.Business.Sige3AppBase.Database);

                // UA authentication configures the web service client from the integration
                // parameters: URL, credentials, decompression and UTF-8 requests. Any exception
                // from validarUtilizador is swallowed, so a service failure is handled exactly
                // like rejected credentials, because auth stays null.
                if (QuabeLor.Business.MioApplication.Params.AutenticacaoUA && !AutoLogin)
                {
                    UA.UUExt uu = new UA.UUExt();
                    uu.Url = (MioApplication.SIGE.Params.Integracoes.GURU_UAServer);
                    System.Net.NetworkCredential credential = new System.Net.NetworkCredential(MioApplication.SIGE.Params.Integracoes.GURU_UALogin, MioApplication.SIGE.Params.Integracoes.GURU_UAPass);
                    uu.Credentials = credential;
                    uu.EnableDecompression = true;
                    uu.RequestEncoding = System.Text.Encoding.UTF8;
                    UA.Utilizador auth = null;
                    try
                    {
                        auth = uu.validarUtilizador(tbOperador.Text, tbPassword.Text);
                    }
                    catch (Exception) { }
                    if (auth != null)
                    {
                        // The external identity's IUPI is matched to a local user through its
                        // external ID; a valid UA account with no local user is still refused.
                        ut = Utilizador.GetByExternalID(auth.IUPI.ToString());
                        if (ut == null)
                        {
                            RegistoLogin.Add(tbOperador.Text.ToLower(), "LDAP", MioApplication.Aplicacao.Nome, false);
                            lbErro.Text = QuabeLor.Strings.MioResources.OperadorInvalido;
                            btnAccess.Enabled = true;
                            tbOperador.Text = "";
                            tbPassword.Text = "";
                            tbOperador.Focus();
                        }
                        else
                        {
                            Operador = ut.Operador;
                            // Even after external authentication succeeds, the local Login must
                            // also accept the user before the dialog closes.
                            if (MioApplication.Login(ut, false, true))
                            {
                                RegistoLogin.Add(ut.ID.ToString(), "LDAP", MioApplication.Aplicacao.Nome, true);
                                AccessResult = true;
                                Fechar(DialogResult.OK);
                            }
                            else
                            {
                                RegistoLogin.Add(ut.ID.ToString(), "LDAP", MioApplication.Aplicacao.Nome, false);
                                lbErro.Text = QuabeLor.Strings.MioResources.OperadorInvalido;
                                btnAccess.Enabled = true;
                                tbOperador.Text = "";
                                tbPassword.Text = "";
                                tbOperador.Focus();
                            }
                        }
                    }
                    else
                    {
                        RegistoLogin.Add(tbOperador.Text.ToLower(), "LDAP", MioApplication.Aplicacao.Nome, false);
                        lbErro.Text = QuabeLor.Strings.MioResources.OperadorInvalido;
                        btnAccess.Enabled = true;
                        tbOperador.Text = "";
                        tbPassword.Text = "";
                        tbOperador.Focus();
                    }
                }
                else if (MioApplication.Params.LDAPUsa && !AutoLogin)
                {
                    MioApplicationBase.Log("X2", System.Diagnostics.EventLogEntryType.Error);
                    Result authLDAP = WebServices.LDAP.IsAuthenticated(tbOperador.Text, tbPassword.Text);
                    if (authLDAP.Ok)
                    {
                        ut = Utilizador.GetByProcessoTipo((long)authLDAP.Dados, 0);
                        if (ut == null)
                        {
                            MioApplicationBase.Log("X3 User null", System.Diagnostics.EventLogEntryType.Error);
                            RegistoLogin.Add(tbOperador.Text.ToLower(), "LDAP", MioApplication.Aplicacao.Nome, false);
                            lbErro.Text = QuabeLor.Strings.MioResources.OperadorInvalido;
                            btnAccess.Enabled = true;
                            tbOperador.Text = "";
                            tbPassword.Text = "";
                            tbOperador.Focus();
                        }
                        else
                        {
                            MioApplicationBase.Log("X3 User null", System.Diagnostics.EventLogEntryType.Error);
                            Operador = ut.Operador;
                            MioApplicationBase.Log("X4 Operador " + (ut.Operador == null).ToString(), System.Diagnostics.EventLogEntryType.Error);
                            if (MioApplication.Login(ut, false, true))
                            {
                                RegistoLogin.Add(ut.ID.ToString(), "LDAP", MioApplication.Aplicacao.Nome, true);
                                AccessResult = true;
                                Fechar(DialogResult.OK);
                                MioApplicationBase.Log("X5", System.Diagnostics.EventLogEntryType.Error);
                            }
                            else
                            {
                                RegistoLogin.Add(tbOperador.Text.ToLower(), "LDAP", MioApplication.Aplicacao.Nome, false);
                                lbErro.Text = QuabeLor.Strings.MioResources.OperadorInvalido;
                                btnAccess.Enabled = true;
                                tbOperador.Text = "";
                                tbPassword.Text = "";
                                tbOperador.Focus();
                            }
                        }
                    }
                    else
                    {
                        RegistoLogin.Add(tbOperador.Text.ToLower(), "LDAP", MioApplication.Aplicacao.Nome, false);
                        lbErro.Text = QuabeLor.Strings.MioResources.OperadorInvalido;
                        btnAccess.Enabled = true;
                        tbOperador.Text = "";
                        tbPassword.Text = "";
                        tbOperador.Focus();
                    }
                }
                else
                {
                    // Only all-digit text is treated as a card number; other text leaves the card
                    // unselected and normally ends in the user-code lookup below.
                    if (MioCompare.IsOnlyDigists(tbOperador.Text))
                        cartao.SelectByCardNumber(MioConv.ToLong(tbOperador.Text));

                    // Succeeds when an auto-login's text equals the configured auto-login card
                    // number, or when a card with a real user is found and Login accepts the typed
                    // password. The second test runs even during auto-login when the text differs.
                    if (AutoLogin && tbOperador.Text == MioApplication.Params.AutoLoginOperador.Utilizador.CardNumberAsStr
                        ||
                        (cartao.CartaoID != 0 && cartao.Utilizador != null && cartao.Utilizador.UtilizadorID != 0
                        && MioApplication.Login(cartao.Utilizador, tbPassword.Text)))
                    {
                        ut = cartao.Utilizador;
                        // This test is false only when AutoLogin is true, the text differs from
                        // the auto-login card number and the card login above succeeded; only then
                        // is the else branch used.
                        if ((AutoLogin && tbOperador.Text == MioApplication.Params.AutoLoginOperador.Utilizador.CardNumberAsStr) || !AutoLogin)
                        {
                            RegistoLogin.Add(ut.ID.ToString(), "Numero de Cartão", MioApplication.Aplicacao.Nome, true);
                            AccessResult = true;
                            Operador = ut.Operador;
                            // Passing AutoLogin lets Fechar skip the expiry prompts and install
                            // the configured auto-login operator instead.
                            Fechar(DialogResult.OK, AutoLogin);

                            return;
                        }
                        else
                        {
                            // A missing operator is refused except in Sige3GestorOcorrencias,
                            // which falls back to the operator configured for that application.
                            if (ut == null || ((App.Tipo != AplicacaoTipos.Sige3GestorOcorrencias) && (ut.Operador == null)))
                            {
                                lbErro.Text = QuabeLor.Strings.MioResources.OperadorInvalido;
                                AccessResult = false;
                            }
                            else
                            {
                                Operador = ut.Operador;
                                if (Operador == null && App.Tipo == AplicacaoTipos.Sige3GestorOcorrencias)
                                {
                                    Operador = MioApplication.SIGE.Params.OperadorGestorOcorrencias;
                                }

                                // Manual logins check the typed password, auto-logins check the
                                // user's PIN; the last argument tells Login whether this is
                                // Sige3GestorOcorrencias.
                                if (!AutoLogin && MioApplication.Login(ut, tbPassword.Text, App.Tipo == AplicacaoTipos.Sige3GestorOcorrencias)
                                    || AutoLogin && MioApplication.Login(ut, ut.Pin, App.Tipo == AplicacaoTipos.Sige3GestorOcorrencias))
                                {
                                    RegistoLogin.Add(ut.ID.ToString(), "Numero de Cartão", MioApplication.Aplicacao.Nome, true);
                                    AccessResult = true;
                                    Fechar(DialogResult.OK);
                                }
                                else
                                {
                                    RegistoLogin.Add(ut.ID.ToString(), "Numero de Cartão", MioApplication.Aplicacao.Nome, false);
                                    lbErro.Text = QuabeLor.Strings.MioResources.Nao_tem_permissao_para_entrar_na_aplicacao;
                                    AccessResult = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Fallback that treats the text as a user code. A failure here writes no
                        // login record, and lbErro stays empty because it was cleared at the
                        // start.
                        Utilizador u = Utilizador.GetByCodigo(tbOperador.Text);
                        if (u != null && MioApplication.Login(u, tbPassword.Text))
                        {
                            RegistoLogin.Add(u.ID.ToString(), "Numero de Cartão", MioApplication.Aplicacao.Nome, true);
                            AccessResult = true;
                            Fechar(DialogResult.OK);
                        }
                    }

                    // Shared reset for the local path only; the UA and LDAP branches perform their
                    // own resets.
                    if (!AccessResult)
                    {
                        btnAccess.Enabled = true;
                        tbOperador.Text = "";
                        tbPassword.Text = "";
                        tbOperador.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the requested login type before the form is built, since Init reads it during
        /// construction.
        /// </summary>
        public static DialogResult Run(AplicacaoTipos tipo, TiposLogin tipologin)
        {
            _tipologin = tipologin;
            return Run(tipo, false);
        }

        /// <summary>
        /// Always resets to Normal, so a previous card-mode Run does not carry over.
        /// </summary>
        public static DialogResult Run(AplicacaoTipos tipo)
        {
            _tipologin = TiposLogin.Normal;
            return Run(tipo, false);
        }

        /// <summary>
        /// Sets isAdminLogin before ShowDialog so Load skips auto-login. In admin mode a non-empty
        /// AdminText replaces the label text that AtribuirNomes set.
        /// </summary>
        public static DialogResult Run(AplicacaoTipos tipo, bool Admin)
        {
            Form = new frmLogin(tipo);

            isAdminLogin = Admin;
            if (Admin)
            {
                isAdminLogin = true;
                if (AdminText != null && AdminText.Length > 0)
                    Form.lAdministracao.Text = AdminText;
                Form.lAdministracao.Visible = true;
                Form.tbOperador.Text = "";
            }

            DialogResult dr = Form.ShowDialog();
            // An OK result is turned into Cancel, with an error box, when the logged-in operator
            // is barred from this computer.
            if(dr == DialogResult.OK && OpAccessDenied())
            {
                dr = DialogResult.Cancel;
                MessageBox.Show(MioResources.AcessoNegado, MioResources.Erro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return dr;
        }

        /// <summary>
        /// Denies access only when an operator exists, has the posto filter active, the current
        /// computer is known and is absent from the operator's posto list; any missing piece allows
        /// access.
        /// </summary>
        private static bool OpAccessDenied()
        {
            if(MioApplication.Operador == null)
                return false;

            if(!MioApplication.Operador.PostoFilterActive)
                return false;

            if(QuabeLor.Sige3.Business.Sige3AppBase.Info.Computer == null)
                return false;

            return !MioApplication.Operador.Postos.AsPostoList.Contains(QuabeLor.Sige3.Business.Sige3AppBase.Info.Computer);
        }

        private void tbPassword_TextChanged(object sender, EventArgs e)
        {
            CheckLoginPassword();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Fechar(DialogResult.Cancel);
        }

        /// <summary>
        /// Character 13 is Enter. This calls DoLogin directly, so unlike btnAccess_Click it neither
        /// disables Access nor shows the wait cursor.
        /// </summary>
        private void frmLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((byte)e.KeyChar == 13 && btnAccess.Enabled)
                DoLogin();
        }

        private void CardError(String Message)
        {
        }

        /// <summary>
        /// For manual logins with an OK result, a non-empty password last changed more than 180
        /// days ago opens the password-expired dialog, for example a change on day 0 prompts from
        /// day 181 onward. A PIN changed more than 180 days ago opens the PIN dialog, but only if
        /// its change date is after the fixed cutoff in the code. Both checks are skipped when LDAP
        /// is in use. Assigning DialogResult is what closes the modal form.
        /// </summary>
        void Fechar(DialogResult result, bool autoLogin = false)
        {
            if (!autoLogin)
            {
                if (result == DialogResult.OK && Operador != null && Operador.Utilizador != null && Operador.Utilizador.DataAlteracaoPassword.Date.AddDays(180) < QuabeLor.Sige3.Business.Sige3AppBase.Now.Date && !String.IsNullOrEmpty(Operador.Utilizador.Password) && !MioApplication.Params.LDAPUsa)
                    frmPasswordExpired.Run(Operador.Utilizador);


                if (result == DialogResult.OK && Operador != null && Operador.Utilizador != null && Operador.Utilizador.DataAlteracaoPin.Date.AddDays(180) < QuabeLor.Sige3.Business.Sige3AppBase.Now.Date && Operador.Utilizador.DataAlteracaoPin > new DateTime(2000, 1, 1) && !MioApplication.Params.LDAPUsa)
                    frmPinExpirado.Run(GestaoPinTipos.Pin, Operador.Utilizador);

            }
            else
            {
                QuabeLor.Business.MioApplication.SetOperador2(QuabeLor.Business.MioApplication.Params.AutoLoginOperador);
            }

            if (result == DialogResult.OK && MioApplication.AplicacaoTipo == AplicacaoTipos.Gestor)
                if (ShowWarningLicenca != null)
                    ShowWarningLicenca();

            this.DialogResult = result;
        }
    }
}
