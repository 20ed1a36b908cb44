// Stand-in for the system-information class of the vendor's licence library (namespace
// QuabeLor.Copyright), which no package registry serves. It reads this machine's name, first IPv4
// address, operating system and processor through the framework.
using System;
using System.Net;
using System.Net.Sockets;

namespace QuabeLor.Copyright
{
    public class SystemInfo
    {
        public string HostName { get; private set; }
        public string IpAddress { get; private set; }
        public string OperatingSystem { get; private set; }
        public string ProcessorName { get; private set; }

        public void LoadInfo()
        {
            HostName = Dns.GetHostName();
            IpAddress = "";
            foreach (IPAddress ip in Dns.GetHostAddresses(HostName))
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    IpAddress = ip.ToString();
                    break;
                }
            }
            OperatingSystem = Environment.OSVersion.ToString();
            ProcessorName = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? (Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit") + ", " + Environment.ProcessorCount + " CPU";
        }
    }
}
