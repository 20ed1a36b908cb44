/*
 * Keeps one AppClient1501 connection to the SIGE server and forwards connect permission, close and
 * connection-string requests through it, while the database objects come from Sige3Database and
 * the inherited Database. CreateServer must run before any forwarding member, since it alone
 * assigns that connection. Most identity members return fixed empty values, and Aplicacao is
 * worked out from the namespace of the concrete service class.
 */
using System;
using System.Configuration;
using System.ServiceProcess;
using QuabeLor.Applications;
using QuabeLor.Applications.Configs;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Licences;
using QuabeLor.Net.Frames;
using QuabeLor.Net.MicroServer;
using QuabeLor.Types.Enums;

namespace QuabeLor.Sige3.Business.Applications
{
    /// <summary>
    /// Base dos serviços SIGE3 (cada Servico de 010): cliente do servidor SIGE (chaves SIGEServer e SIGEServerPort
    /// do .config; 127.0.0.1 e 1501 por omissão), a quem pede a string de ligação da base de dados. Corre como
    /// serviço quando o mono-service o carrega; de outro modo como programa de consola (o ServicoConsola que o
    /// Servico recebeu), até Ctrl+C.
    /// </summary>
    public abstract class Sige3AppSrvClient : Sige3AppBase, IAppMioSrvClient, IMioConnectionDB
    {
        /// <summary>
        /// Assigned only in CreateServer; every forwarding method below dereferences it.
        /// </summary>
        private AppClient150x _sige;

        #region IAppMioSrvClient
        public AppClient CreateServer(MioApplicationBase parent)
        {
            string host = ConfigurationManager.AppSettings["SIGEServer"];
            int port;
            // A missing or non-numeric SIGEServerPort falls back to 1501.
            if (!int.TryParse(ConfigurationManager.AppSettings["SIGEServerPort"], out port)) port = 1501;
            // A missing or empty SIGEServer falls back to 127.0.0.1.
            _sige = new AppClient1501(string.IsNullOrEmpty(host) ? "127.0.0.1" : host, port);
            // The SIGE connection is registered in a new AppClient owned by the parent
            // application, and that wrapper is what is returned.
            AppClient client = new AppClient(parent);
            client.Add(_sige);
            return client;
        }

        public override ConnectConnectionResponse GetConnectPermission(string NomeMaquina, int aplicacaotipo, long operador, long EntidadeID)
        {
            return _sige.GetConnectPermission(NomeMaquina, aplicacaotipo, operador, EntidadeID);
        }

        public override void GetCloseConnection(string nome)
        {
            _sige.GetCloseConnection(nome);
        }
        #endregion

        #region IMioConnectionDB
        public IDBBase CreateDatabase()
        {
            return new Sige3Database();
        }

        public IMioDatabase MyDatabase { get { return Database.MioDatabase; } }

        public IDBBase MyDb { get { return Database; } }

        public DBConnectionStringResponse GetDBConnectionString(string name, bool remote)
        {
            return _sige.GetDBConnectionString(name);
        }

        public FrameUpdateServerConnection GetUpdateConnectionString()
        {
            return _sige.GetUpdateConnection();
        }

        public FrameUpdateServerConnection2 GetUpdateConnectionString2()
        {
            return _sige.GetUpdateConnection2();
        }

        /// <summary>
        /// Each read returns a new, separate instance.
        /// </summary>
        public AppConnectionStrings ConnectionStrings { get { return new AppConnectionStrings(); } }
        #endregion

        #region MioApplicationBase
        /// <summary>O serviço pelo nome da pasta do Servico (Access, Can, ...); Aplicacao nos outros.</summary>
        public override int Aplicacao
        {
            get
            {
                string n = GetType().Namespace;
                // The last namespace segment loses every trailing 's'; for example, a namespace
                // ending in ".Cans" yields "Can".
                n = n.Substring(n.LastIndexOf('.') + 1).TrimEnd('s');
                Servicos s;
                // The match ignores case; a segment that is not a Servicos member gives
                // Servicos.Aplicacao.
                return (int)(Enum.TryParse(n, true, out s) ? s : Servicos.Aplicacao);
            }
        }
        /// <summary>
        /// The full type name also serves as NomeRegisto, so each concrete service has its own.
        /// </summary>
        public override string Name { get { return GetType().FullName; } }
        public override string Ppass { get { return ""; } }
        public override SistemaTipos Sistema { get { return SistemaTipos.SIGE; } }
        public override string SysID { get { return ""; } }
        public override int TempoDuplaPassagem { get { return 0; } }
        public override string NomeRegisto { get { return Name; } }
        public override string getComputerName(long id) { return ""; }
        public override string getAplicationName(long id) { return ""; }
        public override string getOperatorName(long id) { return ""; }
        public override void SetEntidadeIfNull2() { }
        public override string GetEntidadeActualIDToStr() { return ""; }

        protected override bool TestAppConfig()
        {
            // The configuration check always passes.
            return true;
        }

        protected override void DoRun_Service()
        {
            // The base service run starts only when CorrerNaConsola returns false; otherwise the
            // console run has already been handled.
            if (!ServicoConsola.CorrerNaConsola((IMioService)this))
                base.DoRun_Service();
        }
        #endregion
    }
}
