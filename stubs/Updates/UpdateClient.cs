// Stand-in for the update-server client library that 006 Applications/Updater.cs calls (UpdateClient, Mode).
// No update server is reachable here: no update is ever found or applied, and the local database is not judged
// (nothing is known against it).
using System.Reflection;

namespace QuabeLor.Applications
{
    public enum Mode
    {
        UserDialog,
        Silent
    }

    public class UpdateClient
    {
        public delegate void ReportDelegate(string Message);
        public delegate void ProgressDelegate(string Message, int Percent);
        public delegate void CloseAppDelegate();

        public static event ReportDelegate EvReport;
        public event ProgressDelegate OnReportProgress;
        public event CloseAppDelegate OnCloseApp;

        public static string _connectionString;

        private readonly string _url;

        public UpdateClient(string url, string establishmentUID, AssemblyName application, string connectionString)
        {
            _url = url;
            _connectionString = connectionString;
        }

        public static AssemblyName GetLocalApplicationInfo()
        {
            Assembly a = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return a.GetName();
        }

        public static void ClearLog()
        {
        }

        public static void Log(string message)
        {
            MioApplicationBase.Log("Update: " + message);
        }

        /// <summary>Sem servidor de actualizações: nada é actualizado.</summary>
        public bool GetUpdates(Mode mode, bool restart)
        {
            if (EvReport != null) EvReport("Servidor de actualizações indisponível: " + _url);
            if (OnReportProgress != null) OnReportProgress("Sem actualizações", 100);
            return false;
        }

        public bool GetCanRanWithThisDBLocal()
        {
            return true;
        }
    }
}
