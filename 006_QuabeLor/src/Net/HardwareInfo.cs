/*
 * Holds an IP, a port string and an integer Tipo as a read-only value. The constructors are
 * private, so instances come only from Create, and the three fields are set once there and read
 * through getter-only properties.
 */
using QuabeLor.Debugs;

namespace QuabeLor.Net
{
    public class HardwareInfo
    {
        private string _ip;
        private string _port;
        private int _tipo;
        private HardwareInfo()
        {
        }

        private HardwareInfo(string ip, string port, int tipo)
            : this()
        {
            _ip = ip;
            _port = port;
            _tipo = tipo;
        }

        public string Ip
        {
            get { return _ip; }
        }

        public string Port
        {
            get { return _port; }
        }

        public int Tipo
        {
            get { return _tipo; }
        }

        public static HardwareInfo Create(string ip, string port, int tipo)
        {
            HardwareInfo objectToReturn = new HardwareInfo(ip, port, tipo);
            return objectToReturn;
        }

    }
}
