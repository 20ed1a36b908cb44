using System;
namespace QuabeLor.Licences
{
    /// <summary>
    /// Descreve algumas informações do sistema
    /// </summary>
    public class MioSystemInfo
    {
        /// <summary>
        /// Created in the constructor; every property reads straight from it.
        /// </summary>
        private QuabeLor.Copyright.SystemInfo _si;

        /// <summary>
        /// Contructor da Classe SystemInfo que contem os parametros do Sistemas
        /// </summary>
        public MioSystemInfo()
        {
            this._si = new QuabeLor.Copyright.SystemInfo();
        }
        /// <summary>
        /// Recebe Nome do PC
        /// </summary>
        public string HostName
        {
            get
            {
                return this._si.HostName;
            }
        }
        /// <summary>
        /// Recebe endereço do PC
        /// </summary>
        public string IpAddress
        {
            get
            {
                return this._si.IpAddress;
            }
        }
        /// <summary>
        /// Recebe Nome do Sistema Operativo
        /// </summary>
        public string OperatingSystem
        {
            get
            {
                return this._si.OperatingSystem;
            }
        }
        /// <summary>
        /// Recebe Nome do processador
        /// </summary>
        public string ProcessorName
        {
            get
            {
                return this._si.ProcessorName;
            }
        }
        /// <summary>
        /// Carrrega parametros do Sistema
        /// </summary>
        public void LoadInfo()
        {
            // The constructor does not call this, so call it before reading the properties.
            this._si.LoadInfo();
        }
    }
}
