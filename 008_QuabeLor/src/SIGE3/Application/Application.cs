/*
 * Describes the SIGE3 application being run. Constructing one records it as the static App and
 * forwards progress messages and close requests from MioApplicationBase to its own events, so the
 * UI can subscribe here. The icon and login image are resource names chosen by the application
 * type. Stopping or restarting is passed to MioApplicationBase only when an instance exists.
 */
using System.Drawing;
using QuabeLor.Applications;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Sige3Application
{
    using Resources = QuabeLor.Resources.Resources;

    /// <summary>
    /// Uma aplicação SIGE3 de um tipo, vista pelo splash, pelo login e pelos relatórios: nome, ícone, imagem do
    /// login, versão e a configuração do .config. Encaminha os avisos da aplicação em curso (MioApplicationBase).
    /// </summary>
    public class Application
    {
        public enum Errors
        {
            Informacao,
            NoAccess,
            BDVersionIncompatible
        }

        public delegate bool EventShowMsgboxTime(string title, string msg, int time);
        public delegate void EventCloseApplication();
        public delegate bool EventDatabaseConnectionError();
        public delegate void EventError(Errors error);
        public delegate void EventProgress(string msg);
        public delegate void EventServerUpdating(bool showDialog);
        public delegate void EventCreateAppConfig(string fileName);
        public delegate bool EventRetry(RetryType motivo);

        /// <summary>
        /// Static, unlike the other events, so ShowMsgboxTime works without an instance; with no
        /// handler it returns false.
        /// </summary>
        public static event EventShowMsgboxTime OnShowMsgboxTime;
        public event EventCloseApplication OnCloseApplication;
        public event EventDatabaseConnectionError OnDatabaseConnectionError;
        public event EventError OnError;
        public event EventProgress OnProgress;
        public event EventServerUpdating OnServerUpdating;
        public event EventCreateAppConfig OnCreateAppConfig;
        public event EventRetry OnRetry;

        private static Application _app;
        /// <summary>
        /// One configuration shared by the whole process, created when the class is first used.
        /// </summary>
        private static readonly AppConfigSige _config = new AppConfigSige();

        public Application(AplicacaoTipos tipo)
        {
            Tipo = tipo;
            // Each new Application replaces the one that App returns.
            _app = this;
            // The handler goes onto a static event and stays attached, so each Application
            // constructed adds another forwarder.
            MioApplicationBase.OnProgress += msg => { if (OnProgress != null) OnProgress(msg); };
            // Close requests are forwarded only if the running application instance already exists
            // when this is constructed.
            if (MioApplicationBase.Instance != null)
                MioApplicationBase.Instance.OnCloseApplication += () => { if (OnCloseApplication != null) OnCloseApplication(); };
        }

        public AplicacaoTipos Tipo { get; private set; }

        /// <summary>A última aplicação criada.</summary>
        public static Application App { get { return _app; } }

        public static AppConfigSige Config { get { return _config; } }

        public static string Version { get { return System.Windows.Forms.Application.ProductVersion; } }

        public string GetAppName()
        {
            // Falls back to the enum name, for example "Gestor", when no application instance is
            // running.
            return MioApplicationBase.Instance != null ? MioApplicationBase.Instance.Name : Tipo.ToString();
        }

        public Icon GetAppIcon()
        {
            return Resources.GetIcon(GetNome("ICON"));
        }

        public Bitmap GetLoginBGImage()
        {
            return Resources.GetBitmap(GetNome("LOGIN"));
        }

        /// <summary>
        /// O nome do recurso do tipo: GESTORICON / GESTORLOGIN, PORTEIROICON / loginpor, ...
        /// </summary>
        private string GetNome(string tipoRecurso)
        {
            // Any argument other than "ICON" selects the login image name; for example, Refeitorio
            // with "LOGIN" gives "loginref". POSPortaria and POSAgua share resources, and unlisted
            // types use the Gestor ones.
            bool icon = tipoRecurso == "ICON";
            switch (Tipo)
            {
                case AplicacaoTipos.Gestor: return icon ? "GESTORICON" : "GESTORLOGIN";
                case AplicacaoTipos.POSPortaria:
                case AplicacaoTipos.POSAgua: return icon ? "PORTEIROICON" : "loginpor";
                case AplicacaoTipos.Refeitorio: return icon ? "REFEITORIOICON" : "loginref";
                case AplicacaoTipos.POS: return icon ? "POSICON" : "loginpos";
                case AplicacaoTipos.Faturacao: return icon ? "FACTURACAOICON" : "loginfac";
                case AplicacaoTipos.GestorEspacos: return icon ? "GEST_ESPACOS" : "loginesp";
                case AplicacaoTipos.Peditex: return icon ? "ONDEICON" : "loginONDE";
                default: return icon ? "GESTORICON" : "GESTORLOGIN";
            }
        }

        public static bool ShowMsgboxTime(string title, string msg, int time)
        {
            return OnShowMsgboxTime != null && OnShowMsgboxTime(title, msg, time);
        }

        public void Stop()
        {
            Stop(false);
        }

        /// <summary>
        /// Pára a aplicação em curso, ou reinicia-a.
        /// </summary>
        public void Stop(bool restart)
        {
            // Without a running instance, both Stop and restart do nothing.
            if (MioApplicationBase.Instance == null)
                return;
            if (restart)
                MioApplicationBase.Restart();
            else
                MioApplicationBase.Stop();
        }
    }
}
