/*
 * Collects display strings from the application config, the database connection string and version
 * table, the licence class, serial ports and DNS, and exposes them through read-only properties.
 * The constructor sets nothing, so each property is an empty string until Load runs. Load reads
 * everything in one pass inside a catch-all. If any step fails, Load stops silently, and that
 * field and all later ones keep their prior values.
 */
using System;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using System.Windows.Forms;
using QuabeLor;
using System.Web;
using System.Net;

namespace QuabeLor.Forms.SIGE3
{
    public class About
    {

        #region Vars
        private string _SigeServer = "";
        private string _SQLServer = "";
        private string _DataBaseVersion ="";
        private string _ApplicationName = "";
        private string _AplicationVersion = "";
        private string _TipodeContracto = "";
        private string _DataLimitedeContarcto = "";
        private string _UpdateServer = "";
        private string _ComPorts = "";
        private string _LocalIP = "";
        private string _HostName = "";
        private string _LiceciadoA = "";

       #endregion

        #region Propertys
        public string LiceciadoA
        {
            get { return _LiceciadoA; }
        }
        public string HostName
        {
            get { return _HostName; }
        }
        public string LocalIP
        {
            get { return _LocalIP; }
        }
        public string ComPorts
        {
            get { return _ComPorts; }
        }
        public string SigeServer
        {
            get { return _SigeServer; }
        }
        public string SQLServer
        {
            get { return _SQLServer; }
        }
        public string DataBaseVersion
        {
            get { return _DataBaseVersion; }
        }
        public string ApplicationName
        {
            get { return _ApplicationName; }
        }
        public string AplicationVersion
        {
            get { return _AplicationVersion; }
        }
        public string TipodeContracto
        {
            get { return _TipodeContracto; }
        }
        public string DataLimitedeContarcto
        {
            get { return _DataLimitedeContarcto; }
        }
        public string UpdateServer
        {
            get { return _UpdateServer; }
        } 
        #endregion

        public About()
        {
        }

        /// <summary>
        /// Returns, as text, the first address that is not IPv6 link-local, which can still be a
        /// non-link-local IPv6 address. For example, with a link-local IPv6 entry followed by an
        /// IPv4 entry, the IPv4 entry is returned.
        /// </summary>
        private string getIPv4(IPAddress[] hostIP)
        {
            for (int i = 0; hostIP[i] != null;i++)
            {
                if ( !hostIP[i].IsIPv6LinkLocal)
                    return hostIP[i].ToString();
            }

            return hostIP[0].ToString();
        }


        public void Load()
        {
            try
            {
               System.Data.SqlClient.SqlConnectionStringBuilder ConStrBilder = null; 
                // If the builder rejects the connection string, the error is ignored and
                // ConStrBilder stays null, so SQLServer becomes empty and Load continues.
                try
               {
                   ConStrBilder = new System.Data.SqlClient.SqlConnectionStringBuilder(Sige3AppBase.Database.ConnectionString);
               }catch{}
                
               QuabeLor.Business.Config.Versao version = QuabeLor.Business.Config.VersaoList.Get(Sige3AppBase.Database);

                // Endpoints are shown as host and port joined by a colon; UpdateServer below uses
                // the same form.
                _SigeServer = QuabeLor.SIGE3.Sige3Application.Application.Config.SigeServer + ":" + QuabeLor.SIGE3.Sige3Application.Application.Config.SigeServerPort;
                _SQLServer = ConStrBilder == null ? "" : ConStrBilder.DataSource;
                // Shown as Versao and Revisao joined by a dot, so 3 and 12 give 3.12.
                _DataBaseVersion = version.Versao + "." + version.Revisao;
                _ApplicationName = QuabeLor.SIGE3.Sige3Application.Application.App.GetAppName();
                _AplicationVersion = QuabeLor.SIGE3.Sige3Application.Application.Version;
                // Load always leaves this empty.
                _TipodeContracto =  "";
                _DataLimitedeContarcto = QuabeLor.Business.Licences.Licenca.GetValidade();
                _LiceciadoA = QuabeLor.Business.Licences.Licenca.Nome;
                _UpdateServer = QuabeLor.SIGE3.Sige3Application.Application.Config.UpdateServer + ":" + QuabeLor.SIGE3.Sige3Application.Application.Config.UpdatePort;
                // Port names are joined with commas, for example COM1,COM3, and the result is
                // empty when no ports are found.
                _ComPorts = string.Join(",", System.IO.Ports.SerialPort.GetPortNames());


                // The host name is stored first because the address lookup below resolves it.
                _HostName = System.Net.Dns.GetHostName();
                IPAddress[] IP = System.Net.Dns.GetHostAddresses(_HostName);
                // If no addresses come back, LocalIP keeps its previous value.
                if (IP != null && IP.Length > 0) 
                    _LocalIP = getIPv4(IP);
 
            }
            catch { }


        }
    }
}
