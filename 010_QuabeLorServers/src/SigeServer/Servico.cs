/*
 * Hosts the SIGE connection-string server, either as a Windows service or from the console. Start
 * runs the shared MioApplicationBase start-up first and only then creates and starts an AppServer
 * bound to this object. The AppServer therefore also uses this object as the database provider,
 * through CreateDatabase, MyDb and GetDBConnectionString. Most identity overrides return fixed
 * empty strings or zero.
 */
using System.Configuration;
using System.ServiceProcess;
using QuabeLor.Applications;
using QuabeLor.Applications.Configs;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Licences;
using QuabeLor.Net.Frames;
using QuabeLor.Net.MicroServer;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;

namespace QuabeLor.Servers.SigeServer
{
    /// <summary>
    /// The SIGE server the services ask for their connection string: 006's AppServer on ports 1501 and 1502,
    /// answering with the database of this program's .config (DBserver, DBdatabase, DBUserID, DBPassword). It grants
    /// no connect permission.
    /// </summary>
    public class Servico : Sige3AppBase, IMioAppDatabase, IMioService
    {
        private ServiceBase service;
        /// <summary>
        /// Null until Start has run; Stop tests it, so stopping a server that never started does
        /// nothing.
        /// </summary>
        private AppServer _server;

        public Servico(ServiceBase service)
        {
            this.service = service;
        }

        public void Start()
        {
            MioApplicationBase.Start();
            // Built only after MioApplicationBase.Start returns, so an exception there leaves
            // _server null and no server started.
            _server = new AppServer(this);
            _server.Start();
        }

        public void Stop()
        {
            if (_server != null) _server.Stop();
        }

        public ServiceBase CreateServiceBase()
        {
            return service;
        }

        protected override void DoRun_Service()
        {
            // A true result from CorrerNaConsola means it handled the run itself, so the base
            // service run is skipped.
            if (!ServicoConsola.CorrerNaConsola(this))
                base.DoRun_Service();
        }

        #region IMioAppDatabase
        public IDBBase CreateDatabase()
        {
            return new Sige3Database();
        }

        public IMioDatabase MyDatabase { get { return Database.MioDatabase; } }

        public IDBBase MyDb { get { return Database; } }

        public DBConnectionStringResponse GetDBConnectionString(string name, bool remote)
        {
            // Each value is looked up by key on every call, and the name is echoed back unchanged.
            // A key absent from appSettings gives null in that argument.
            var settings = ConfigurationManager.AppSettings;
            return new DBConnectionStringResponse(name, settings["DBserver"], settings["DBdatabase"], settings["DBUserID"],
                settings["DBPassword"]);
        }

        /// <summary>
        /// No update server is offered: both versions always return null.
        /// </summary>
        public FrameUpdateServerConnection GetUpdateConnectionString()
        {
            return null;
        }

        public FrameUpdateServerConnection2 GetUpdateConnectionString2()
        {
            return null;
        }

        /// <summary>
        /// A new instance is built on every read, so changes made to a returned object are not seen
        /// by the next caller.
        /// </summary>
        public AppConnectionStrings ConnectionStrings { get { return new AppConnectionStrings(); } }

        public override ConnectConnectionResponse GetConnectPermission(string NomeMaquina, int aplicacaotipo, long operador, long EntidadeID)
        {
            return new ConnectConnectionResponse(false);
        }
        #endregion

        #region MioApplicationBase
        public override int Aplicacao { get { return (int)QuabeLor.Types.Enums.Servicos.SigeServer; } }
        public override string Name { get { return GetType().FullName; } }
        public override string Ppass { get { return ""; } }
        public override SistemaTipos Sistema { get { return SistemaTipos.SIGE; } }
        public override string SysID { get { return ""; } }
        public override int TempoDuplaPassagem { get { return 0; } }
        public override string NomeRegisto { get { return Name; } }
        public override void GetCloseConnection(string nome) { }
        public override string getComputerName(long id) { return ""; }
        public override string getAplicationName(long id) { return ""; }
        public override string getOperatorName(long id) { return ""; }
        public override void SetEntidadeIfNull2() { }
        public override string GetEntidadeActualIDToStr() { return ""; }

        /// <summary>
        /// Reports the configuration as valid without inspecting it.
        /// </summary>
        protected override bool TestAppConfig()
        {
            return true;
        }
        #endregion
    }
}
