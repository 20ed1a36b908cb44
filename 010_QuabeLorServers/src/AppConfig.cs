/*
 * Gives the servers their settings from two sources. The server host and port are read from the
 * application's appSettings when an instance is built. The database and update-server values come
 * from one static AppConnection shared by every instance. Until SetAppConfig stores that
 * connection, those members return fixed fallback values.
 */
using QuabeLor.Types.Enums2;


namespace QuabeLor.Servers
{
    public class AppConfig
    {  
        public AppConfig()
        {
            _SigeServer=GetKey("SIGEServer");

            int po;

            string sg = GetKey("SIGEServerPort");

            // A missing or non-numeric port leaves po at 0, so SigeServerPort becomes 0 and no
            // exception is thrown.
            int.TryParse(sg, out po);

            _SigeServerPort = po;

        }

        private string _SigeServer;

        public string SigeServer
        {
            get { return _SigeServer; }
        }

        private int _SigeServerPort;

        public int SigeServerPort
        {
            get { return _SigeServerPort; }
        }

        private string GetKey(string p)
        {
            // Scans the keys one by one with case-sensitive ==, so a missing key yields an empty
            // string rather than null.
            for (int a = 0; a < System.Configuration.ConfigurationManager.AppSettings.Keys.Count; a++)
            {
                if (System.Configuration.ConfigurationManager.AppSettings.GetKey(a) == p)
                    return System.Configuration.ConfigurationManager.AppSettings[p];
            }

            return "";
        }

        /// <summary>
        /// Static, so one SetAppConfig call changes what every AppConfig instance returns.
        /// </summary>
        private static AppConnection _appConfig = null;

        //Carrega Dados do Servidor

        internal static void SetAppConfig(AppConnection appCon)
        {
            _appConfig = appCon;
        }

        public string DBConnectionString()
        {
            if (_appConfig == null)
                return "127.0.0.1";

            return _appConfig.DBConnection.ConnectionString;
        }

        public int DBErrorNumber()
        {
            if (_appConfig == null)
                return -1111;

            return _appConfig.DBConnection.ConnectionFailedExeceptionNumber;
            
        }


        public string UpdateServerIP
        {
            get 
            {
                if (_appConfig == null)
                    return "127.0.0.1";

                return _appConfig.UpdateServerConnection.Host;
            }
        }

        
        public int UpdateServerPort
        {
            get 
            {
                if (_appConfig == null)
                    return 1510;

                return _appConfig.UpdateServerConnection.Port;
            }
        }


    }
}
