/*
 * Shows the startup splash for one application type, with an icon and background bitmap chosen
 * from that type, and bridges the events of the Application object to dialogs and to the status
 * label. The constructor builds the controls, loads fixed pt-PT message strings and fills the
 * picture and version. AppInit creates the Application and wires its progress, error, retry,
 * server-update and missing-config events to handlers here. Progress text is mapped to a localized
 * string and shown in the lower-left label. RunApp hides the splash, runs the login dialog and
 * raises the static OnSplash event on success before stopping the app.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using QuabeLor.Forms.Msgboxs;
using QuabeLor.Forms.Splash;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Sige3Application;
using Application = QuabeLor.SIGE3.Sige3Application;
using QuabeLor.Licences;
using QuabeLor.Business.Logs;
using QuabeLor.Business;
using QuabeLor.Strings;
using System.Resources;
using System.Globalization;
using QuabeLor.Types.Enums2;
using QuabeLor.Applications;

namespace QuabeLor.Forms.SIGE3
{
    using Resources = QuabeLor.Resources.Resources;

    /// <summary>
    /// frm Splash
    /// </summary>
    public class frmSplash : Form, IfrmSplash
    {
        #region Language_messages variables
        /// <summary>
        /// Fixed to pt-PT in InitLanguageCulture and passed to every string lookup below, so these
        /// texts do not follow the thread's UI culture.
        /// </summary>
        private CultureInfo _culture;
        /// <summary>
        /// Reads the resource set named "QuabeLor.Forms.SIGE3.Properties.Resources" embedded in the
        /// assembly that contains this form.
        /// </summary>
        private ResourceManager _resourceManager;
        
        /// <summary>
        /// These strings are filled once by InitLanguageCulture. ResourceManager.GetString returns
        /// null for a missing key, so any of them can be null.
        /// </summary>
        private string _strConnectingToDataBase;
        private string _strAutomaticUpdate;
        /// <summary>
        /// Shown by LogError after a logged exception from a splash event handler.
        /// </summary>
        private string _strCriticalError;
        private string _strLoadingConfig;
        private string _strConnectingToServer;
        /// <summary>
        /// Passed to frmDBReconnect by app_OnRetry for the SIGEServerOpenFail reason; the next one
        /// is used for SIGEServerUpdating.
        /// </summary>
        private string _strSIGEServerOpenFail;
        private string _strSIGEServerUpdating;
        /// <summary>
        /// Used by OnError for NoAccess; the next one is used for BDVersionIncompatible.
        /// </summary>
        private string _strTerminalNoAccess;
        private string _strBDVersionIncompatible;
        /// <summary>
        /// Prefix for any error value that OnError does not handle by name; the enum member's name
        /// is appended after it.
        /// </summary>
        private string _strDefaultError;
        #endregion

        /// <summary>
        /// Created in AppInit. RunApp does nothing while it is null, and OnCloseApplication calls
        /// Stop on it.
        /// </summary>
        private Application.Application app;
        /// <summary>
        /// Holds the non-modal "server updating" box opened by OnServerUpdating(true), so that a
        /// later OnServerUpdating(false) can close it.
        /// </summary>
        private Form frmNoModal;
        /// <summary>
        /// Set from the constructor argument of the same name.
        /// </summary>
        private bool Update = true;

        // Declaração dos eventos.
        public delegate void DOnDuringSplash();
        /// <summary>
        /// A static event, so handlers attach to the class rather than to one splash instance. The
        /// accessors only combine and remove delegates on the backing field; RaiseDuringSplash
        /// invokes them.
        /// </summary>
        public static event DOnDuringSplash OnDuringSplash
        {
            add { _onDuringSplash += value; }
            remove { _onDuringSplash -= value; }
        }

        /// <summary>
        /// Raised by RaiseOnSplash, which RunApp calls only after the login dialog returns OK.
        /// </summary>
        public delegate void DOnSplash();
        public static event DOnSplash OnSplash
        {
            add { _onSplash += value; }
            remove { _onSplash -= value; }
        }

        // Variáveis de eventos.
        private static DOnDuringSplash _onDuringSplash;
        /// <summary>
        /// Backing delegates for the two events. They are null while nothing is subscribed, which
        /// the Raise methods check before invoking.
        /// </summary>
        private static DOnSplash _onSplash;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmSplash"/> class.
        /// </summary>
        /// <param name="tipo">Tipo.</param>
        public frmSplash(AplicacaoTipos tipo, bool Update)
        {
            // The parameter shares the field's name, so the field must be reached through this.
            this.Update = Update;
            // The splash is registered as the application's main form before its controls are
            // built.
            MioApplication.MainForm = this;
            // Must run before FormInit, which writes to lLicense and lVersao; those labels are
            // created here.
            InitializeComponent();
            
            this.InitLanguageCulture();

            // mostrar dados
            FormInit(GetIcon(tipo), GetImage(tipo));

            // The handler attached here has an empty body, so closing proceeds unchanged.
            this.FormClosing += new FormClosingEventHandler(frmSplash_FormClosing);
        }

        /// <summary>
        /// Gets the icon.
        /// </summary>
        /// <param name="tipo">Tipo.</param>
        /// <returns></returns>
        private System.Drawing.Icon GetIcon(AplicacaoTipos tipo)
        {
            // Maps the application type to an icon resource key. POSPortaria and POSAgua share the
            // porter icon, and Sige3GestorOcorrencias and CalculadoraAuxilios share the
            // occurrences icon. Any other type falls through to null, which FormInit then assigns
            // to Icon.
            switch (tipo)
            {
                case AplicacaoTipos.Gestor:
                    {
                        return Resources.GetIcon("GESTORICON");
                    }
                case AplicacaoTipos.POSPortaria:
                case AplicacaoTipos.POSAgua:
                    {
                        return Resources.GetIcon("PORTEIROICON");
                    }
                case AplicacaoTipos.Refeitorio:
                    {
                        return Resources.GetIcon("REFEITORIOICON");
                    }
                case AplicacaoTipos.POS:
                    {
                        return Resources.GetIcon("POSICON");
                    }
                case AplicacaoTipos.Faturacao:
                    {
                        return Resources.GetIcon("FACTURACAOICON");
                    }
                case AplicacaoTipos.Peditex:
                    {
                        return Resources.GetIcon("ONDEICON");
                    }
                case AplicacaoTipos.GestorEspacos:
                    {
                        return Resources.GetIcon("GEST_ESPACOS");
                    }
                case AplicacaoTipos.Atendimento:
                    {
                        return Resources.GetIcon("Atendimento");
                    }
                case AplicacaoTipos.Sige3GestorOcorrencias:
                    {
                        return Resources.GetIcon("OCORRENCIASICON");
                    }
                case AplicacaoTipos.CalculadoraAuxilios:
                    {
                        return Resources.GetIcon("OCORRENCIASICON");
                    }
                default:
                    {
                        break;
                    }
            }

            return null;
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <param name="tipo">Tipo.</param>
        /// <returns></returns>
        private System.Drawing.Image GetImage(AplicacaoTipos tipo)
        {
            // Gestor, POSPortaria/POSAgua, Refeitorio, POS and GestorEspacos pick a "UNI_" bitmap
            // when Sige3AppBase.Instance.IsValnotra is true and their usual splash bitmap
            // otherwise. Faturacao, Atendimento, Peditex, Sige3GestorOcorrencias and
            // CalculadoraAuxilios ignore that flag.
            switch (tipo)
            {
                case AplicacaoTipos.Gestor:
                    {
                        if (Sige3AppBase.Instance.IsValnotra)
                            return Resources.GetBitmap("UNI_ges");
                        else
                            return Resources.GetBitmap("SPLASHGESTOR");
                    }
                case AplicacaoTipos.POSPortaria:
                case AplicacaoTipos.POSAgua:
                    {
                        if (Sige3AppBase.Instance.IsValnotra)
                            return Resources.GetBitmap("UNI_Por");
                        else
                            return Resources.GetBitmap("SPLASHPORTEIRO");
                    }
                case AplicacaoTipos.Refeitorio:
                    {
                        if (Sige3AppBase.Instance.IsValnotra)
                            return Resources.GetBitmap("UNI_Ref");
                        else
                            return Resources.GetBitmap("SPLASHREFEITORIO");
                    }
                case AplicacaoTipos.POS:
                    {
                        if (Sige3AppBase.Instance.IsValnotra)
                            return Resources.GetBitmap("UNI_POS");
                        else
                            return Resources.GetBitmap("SPLASHPOS");
                    }
                case AplicacaoTipos.Faturacao:
                    {
                        return Resources.GetBitmap("SPLASHFACTURACAO");
                    }
                case AplicacaoTipos.Atendimento:
                    {
                        return Resources.GetBitmap("SPLASHAtendimento");
                    }
                case AplicacaoTipos.GestorEspacos:
                    {
                        if (Sige3AppBase.Instance.IsValnotra)
                            return Resources.GetBitmap("UNI_gest_esp");
                        else
                            return Resources.GetBitmap("gest_esp");
                    }
                case AplicacaoTipos.Peditex:
                    {
                        return Resources.GetBitmap("SPLASHONDE");
                    }
                case AplicacaoTipos.Sige3GestorOcorrencias:
                    {
                        return Resources.GetBitmap("SPLASHOCORRENCIAS");
                    }
                case AplicacaoTipos.CalculadoraAuxilios:
                    {
                        return Resources.GetBitmap("CA_splash");
                    }
                default:
                    {
                        break;
                    }
            }

            // An unlisted type gets no background image, so only the dark grey BackColor set in
            // InitializeComponent shows behind the labels.
            return null;
        }

        /// <summary>
        /// Frms the splash_ form closing.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void frmSplash_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Inits the language culture.
        /// </summary>
        private void InitLanguageCulture()
        {
            // CreateSpecificCulture yields the Portugal-specific culture, which ResourceManager
            // uses to pick the matching satellite resources, falling back to the neutral ones.
            _culture = CultureInfo.CreateSpecificCulture("pt-PT");
            _resourceManager = new ResourceManager("QuabeLor.Forms.SIGE3.Properties.Resources", typeof(frmSplash).Assembly);

            // Each key is looked up once here; the handlers later read only the cached fields.
            _strConnectingToDataBase = _resourceManager.GetString("strConnectingToDataBase", _culture);
            _strAutomaticUpdate = _resourceManager.GetString("strAutomaticUpdate", _culture);
            _strCriticalError = _resourceManager.GetString("strCriticalError", _culture);
            _strLoadingConfig = _resourceManager.GetString("strLoadingConfig", _culture);
            _strConnectingToServer = _resourceManager.GetString("strConnectingToServer", _culture);
            _strSIGEServerOpenFail = _resourceManager.GetString("strSIGEServerOpenFail", _culture);
            _strSIGEServerUpdating = _resourceManager.GetString("strSIGEServerUpdating", _culture);
            _strTerminalNoAccess = _resourceManager.GetString("strTerminalNoAccess", _culture);
            _strBDVersionIncompatible = _resourceManager.GetString("strBDVersionIncompatible", _culture);
            _strDefaultError = _resourceManager.GetString("strDefaultError", _culture);
        }

        /// <summary>
        /// Forms the init.
        /// </summary>
        /// <param name="icon">Icon.</param>
        private void FormInit(System.Drawing.Icon icon, System.Drawing.Image splashImage)
        {
            // Clears the designer placeholder text. OnProgress and the Info property write to this
            // label afterwards.
            lLicense.Text = "";
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = icon;
            this.BackgroundImage = splashImage;
            // Application.ProductVersion comes from the assembly that holds the program's entry
            // point, not necessarily from this form's assembly.
            lVersao.Text = System.Windows.Forms.Application.ProductVersion;
        }

        /// <summary>
        /// Starts the specified tipo.
        /// </summary>
        /// <param name="tipo">Tipo.</param>
        private void AppInit(AplicacaoTipos tipo)
        {
            // OnShowMsgboxTime is a static event of Application, so this subscription outlives the
            // instance and is added again on every AppInit call.
            Application.Application.OnShowMsgboxTime += new Application.Application.EventShowMsgboxTime(Application_OnShowMsgboxTime);

            // The handlers below are attached right after construction, so only events raised
            // later reach this form.
            app = new Application.Application(tipo);
            app.OnCloseApplication += new Application.Application.EventCloseApplication(OnCloseApplication);
            app.OnDatabaseConnectionError += new Application.Application.EventDatabaseConnectionError(OnDatabaseConnectionError);
            app.OnError += new Application.Application.EventError(OnError);
            app.OnProgress += new Application.Application.EventProgress(OnProgress);
            app.OnServerUpdating += new Application.Application.EventServerUpdating(OnServerUpdating);
            app.OnCreateAppConfig += new Application.Application.EventCreateAppConfig(app_OnCreateAppConfig);
            app.OnRetry += new Application.Application.EventRetry(app_OnRetry);
        }

        // quando não consegue ligar à bd
        bool app_OnRetry(RetryType motivo)
        {
            // Known reasons return the answer of the reconnect dialog, with a specific message for
            // the first two and the dialog's default text for ForceRecconectFormDBLog. Any other
            // RetryType returns true without showing a dialog.
            switch (motivo)
            {
                case RetryType.SIGEServerOpenFail:
                    {
                        return frmDBReconnect.Run(_strSIGEServerOpenFail);
                    }
                case RetryType.SIGEServerUpdating:
                    {
                        return frmDBReconnect.Run(_strSIGEServerUpdating);
                    }
                case RetryType.ForceRecconectFormDBLog:
                    {
                        return frmDBReconnect.Run();
                    }
            }

            return true;
        }

        /// <summary>
        /// Forwards the title, message and time unchanged to FormMBTime.Run and returns its result.
        /// </summary>
        private bool Application_OnShowMsgboxTime(string title, string msg, int time)
        {
            return FormMBTime.Run(title, msg, time);
        }

        // resolver problema do não ter ficheiro SigeApp3.config get messages
        void app_OnCreateAppConfig(string fileName)
        {
            // The writer is handed to frmCreateAppConfig.Run, which writes the config file.
            // Application.Restart then closes the process and starts a new instance.
            TextWriter writer = new StreamWriter(fileName);
            // guarda o ficheiro SigeApp3.config
            frmCreateAppConfig.Run(writer, SistemaTipos.SIGE, false, QuabeLor.Types.Enums.Servicos.Caixa);

            System.Windows.Forms.Application.Restart();
        }

        /// <summary>
        /// Called when [close application].
        /// </summary>
        private void OnCloseApplication()
        {
            // Stops the application with false before closing the splash.
            app.Stop(false);
            this.Close();
        }

        /// <summary>
        /// Called when [database connection error].
        /// </summary>
        /// <returns></returns>
        private bool OnDatabaseConnectionError()
        {
            // Returns the reconnect dialog's result unchanged to the Application that raised the
            // event.
            return frmDBReconnect.Run();
        }

        /// <summary>
        /// Shows the MSG.
        /// </summary>
        /// <param name="msg">MSG.</param>
        private void ShowMsg(string msg)
        {
            // When called from another thread, it re-enters itself through Invoke and the
            // OnShowMsg delegate, so the message box is always opened on the form's own thread.
            if (!this.InvokeRequired)
                MsgBox.Go(MsgTipo.Erro, msg, MsgBots.Ok);
            else
                this.Invoke(new OnShowMsg(ShowMsg), new object[] { msg });
        }

        /// <summary>
        /// Called when [error].
        /// </summary>
        /// <param name="error">Error.</param>
        private void OnError(Application.Application.Errors error)
        {
            // Informacao shows nothing. Every unlisted value shows _strDefaultError followed by
            // the enum member's name, with no separator added between them.
            switch (error)
            {
                case Application.Application.Errors.BDVersionIncompatible:
                    {
                        MsgBox.Go(MsgTipo.Erro, _strBDVersionIncompatible, MsgBots.Ok);
                        break;
                    }
                case Application.Application.Errors.NoAccess:
                    {
                        MsgBox.Go(MsgTipo.Erro, _strTerminalNoAccess, MsgBots.Ok);
                        break;
                    }
                case Application.Application.Errors.Informacao:
                    {
                        break;
                    }
                default:
                    {
                        MsgBox.Go(MsgTipo.Erro, _strDefaultError + error.ToString(), MsgBots.Ok);
                        break;
                    }
            }
        }

        /// <summary>
        /// Called when [progress].
        /// </summary>
        /// <param name="msg">MSG.</param>
        private void OnProgress(string msg)
        {
            // Translates the message first, then shows it. DoEvents pumps pending window messages
            // so the new text is painted before the caller continues.
            msg = GetTranslatedMessage(msg);
            lLicense.Text = msg;
            MioApplication.DoEvents();
        }

        private string GetTranslatedMessage(string msg)
        {
            string translatedMsg = "";
            // Prefixes are tested in this order and the first match wins. The whole message is
            // then replaced by the localized text, dropping anything after the prefix. A message
            // that matches none of them passes through unchanged. StartsWith is called on msg
            // directly, so msg must not be null.
            if (msg.StartsWith(MioResources.ALigarA))
                translatedMsg = _strConnectingToDataBase;
            else if (msg.StartsWith(MioResources.Actualizacao))
                translatedMsg = _strAutomaticUpdate;
            else if (msg.StartsWith(MioResources.ACarregar))
                translatedMsg = _strLoadingConfig;
            else if (msg.StartsWith(MioResources.ALigarServidor))
                translatedMsg = _strConnectingToServer;
            else
                translatedMsg = msg;
            return translatedMsg;
        }

        /// <summary>
        /// Called when [UPDATE server].
        /// </summary>
        private void OnServerUpdating(bool showDialog)
        {
            // true creates and shows a non-modal information box with no timeout argument (0).
            // false closes that box if one is open and clears the field, so a repeated false does
            // nothing.
            if (showDialog)
            {
                // create
                frmNoModal = MsgBox.GoNoModal(MsgTipo.Informacao, MioResources.ServidorEmActualizacaoAguardePF, 0);
                // show
                frmNoModal.Show();
            }
            else
            {
                // close
                if (frmNoModal != null)
                {
                    // The field is cleared after Close so that the next false call does not try to
                    // close a form that is already closed.
                    frmNoModal.Close();
                    frmNoModal = null;
                }
            }
        }

        #region On Splash
        /// <summary>
        /// quando a estiver o fazer splash
        /// </summary>
        private void RaiseDuringSplash()
        {
            // With the VisualStudio parameter set, handler exceptions propagate to the caller.
            // Otherwise they are shown raw in a MessageBox and passed to LogError, which also
            // shows the critical-error box, and then the application restarts.
            if (_onDuringSplash != null)
            {
                if (MioApplication.Params.VisualStudio)
                    _onDuringSplash();
                else
                {
                    try
                    {
                        _onDuringSplash();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        LogError("", ex);
                        System.Windows.Forms.Application.Restart();
                    }
                }
            }
        }

        /// <summary>
        /// quando já fez o splash, apagamos do ecrã
        /// </summary>
        private void RaiseOnSplash()
        {
            // Follows the same pattern as RaiseDuringSplash but skips the raw MessageBox; LogError
            // still shows its critical-error box before the restart.
            if (_onSplash != null)
            {
                if (MioApplication.Params.VisualStudio)
                    _onSplash();
                else
                {
                    try
                    {
                        _onSplash();
                    }
                    catch (Exception ex)
                    {
                        LogError("", ex);
                        System.Windows.Forms.Application.Restart();
                    }
                }
            }
        }
        #endregion

        #region Title
        /// <summary>
        /// A static title, so the value is shared by every splash instance and survives after one
        /// closes.
        /// </summary>
        public static string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        private static string _title;

        /// <summary>
        /// Only stored and returned here; nothing in this form reads it.
        /// </summary>
        private bool _timerFadeOut;
        /// <summary>
        /// Timer fade out.
        /// </summary>
        public bool TimerFadeOut
        {
            get { return (_timerFadeOut); }
            set { _timerFadeOut = value; }
        }
        #endregion Title

        #region Timer
        /// <summary>
        /// Set by InitTimer; Timer_Tick reads it back through the property to disable it.
        /// </summary>
        private System.Windows.Forms.Timer _timer;
        public System.Windows.Forms.Timer Timer
        {
            get { return (_timer); }
            set { _timer = value; }
        }
        #endregion Timer

        #region Log the errors for later
        /// <summary>
        /// The log line is "&lt;application type&gt;: " + erro + "ERROR: " + the exception text.
        /// With the empty erro passed by the Raise methods, it reads "&lt;type&gt;: ERROR:
        /// &lt;exception&gt;". Any exception from logging or from the message box is swallowed.
        /// </summary>
        private void LogError(string erro, Exception e)
        {
            try
            {
                LogPos.Add(MioApplication.AplicacaoTipo + ": " + erro + "ERROR: " + e.ToString());
                MsgBox.Go(MsgTipo.Erro, _strCriticalError, MsgBots.Ok);
            }
            catch
            {
                // it failed 
            }
        }
        #endregion LogError

        #region Inicio da app com timer
        private void InitTimer()
        {
            // Fires after 2000 ms. Timer_Tick disables the timer before calling RunApp, so the
            // tick acts only once.
            Timer = new System.Windows.Forms.Timer();
            Timer.Tick += new System.EventHandler(Timer_Tick);
            Timer.Interval = 2000;
            Timer.Enabled = true;
        }

        private void Timer_Tick(object sender, System.EventArgs e)
        {
            Timer.Enabled = false;
            RunApp();
        }
        #endregion InitTimer

        #region Verifica tecla pressionada
        private void frmSplash_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing the Ctrl key starts RunApp at once instead of waiting for the timer tick.
            if (e.KeyCode == System.Windows.Forms.Keys.ControlKey)
                RunApp();
        }
        #endregion frmSplash_KeyDown

        #region RunApp
        private void RunApp()
        {
            // The splash is hidden first, even when app is still null and nothing else runs.
            this.Visible = false;
            if (app == null)
                return;
            // The body always ends in break, so it runs once: the login dialog, then OnSplash only
            // on OK, then app.Stop() whatever the login result.
            while (true)
            {
                if (frmLogin.Run(app.Tipo) == DialogResult.OK)
                {
                    RaiseOnSplash();
                }

                app.Stop();
                break; 
            }
        }

        private static void Wait()
        {
            // Pumps pending window messages a single time and returns.
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion RunApp

        #region console
        static void frmSplash_OnShowMessage(string message)
        {
        }
        /// <summary>
        /// Shows the given text as an error box with an OK button.
        /// </summary>
        static void frmSplash_OnError(string message)
        {
            MsgBox.Go(MsgTipo.Erro, message,
                MsgBots.Ok);
        }
        #endregion

        /// <summary>
        /// Signature that ShowMsg uses to re-invoke itself through Control.Invoke.
        /// </summary>
        private delegate void OnShowMsg(string msg);

        /// <summary>
        /// Reads and writes the same label that OnProgress updates, so callers of IfrmSplash can
        /// show their own status text.
        /// </summary>
        public string Info
        {
            get { return this.lLicense.Text; }
            set { this.lLicense.Text = value;}
        }

        /// <summary>
        /// The IfrmSplash members are implemented explicitly and forward to the matching Form
        /// members.
        /// </summary>
        System.Windows.Forms.DialogResult IfrmSplash.ShowDialog()
        {
            return this.ShowDialog();
        }

        void IfrmSplash.Close()
        {
            this.Close();
        }

        void IfrmSplash.Hide()
        {
            this.Hide();
        }

        /// <summary>
        /// Subscriptions made through IfrmSplash are attached to and removed from the form's own
        /// Shown event.
        /// </summary>
        event EventHandler IfrmSplash.Shown
        {
            add
            {
                Shown += value;
            }
            remove
            {
                Shown -= value;
            }
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The Application instance and the timer
            // are not released by this method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// lLicense shows status and progress text in the lower-left corner; lVersao shows the
        /// product version in the lower-right corner.
        /// </summary>
        private MioLabel lLicense;
        private MioLabel lVersao;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lLicense = new QuabeLor.Forms.Common.MioLabel();
            this.lVersao = new QuabeLor.Forms.Common.MioLabel();
            this.SuspendLayout();
            // 
            // lLicense
            // 
            this.lLicense.AutoEllipsis = true;
            this.lLicense.BackColor = System.Drawing.Color.Transparent;
            this.lLicense.DoNotTranslate = false;
            this.lLicense.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLicense.ForeColor = System.Drawing.Color.White;
            this.lLicense.IsTranslated = false;
            this.lLicense.Location = new System.Drawing.Point(5, 250);
            this.lLicense.Name = "lLicense";
            this.lLicense.Size = new System.Drawing.Size(343, 18);
            this.lLicense.TabIndex = 2;
            this.lLicense.Text = "NOME DA ESCOLA AQUI";
            this.lLicense.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lVersao
            // 
            this.lVersao.AutoEllipsis = true;
            this.lVersao.BackColor = System.Drawing.Color.Transparent;
            this.lVersao.DoNotTranslate = false;
            this.lVersao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lVersao.ForeColor = System.Drawing.Color.White;
            this.lVersao.IsTranslated = false;
            this.lVersao.Location = new System.Drawing.Point(354, 250);
            this.lVersao.Name = "lVersao";
            this.lVersao.Size = new System.Drawing.Size(128, 18);
            this.lVersao.TabIndex = 2;
            this.lVersao.Text = "VERSÃO";
            this.lVersao.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(494, 269);
            this.ControlBox = false;
            this.Controls.Add(this.lVersao);
            this.Controls.Add(this.lLicense);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSplash_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
    }
}
