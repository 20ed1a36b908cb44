using QuabeLor.Applications;

namespace QuabeLor.SIGE3.Sige3Application
{
    /// <summary>
    /// Os servidores do .config do exe: o servidor SIGE (SIGEServer, SIGEServerPort, as chaves que frmAppConfig
    /// escreve) e o de actualizações (UpdateServer, UpdatePort).
    /// </summary>
    public class AppConfigSige
    {
        public string SigeServer { get { return AppConfig.GetAppConfig("SIGEServer"); } }
        public int SigeServerPort { get { return Porta("SIGEServerPort"); } }
        public string UpdateServer { get { return AppConfig.GetAppConfig("UpdateServer"); } }
        public int UpdatePort { get { return Porta("UpdatePort"); } }

        private static int Porta(string key)
        {
            int porta;
            return int.TryParse(AppConfig.GetAppConfig(key), out porta) ? porta : 0;
        }
    }
}
