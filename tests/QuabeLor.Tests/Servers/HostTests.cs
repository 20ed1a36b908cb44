/*
 * Starts the built host executable under mono with the SigeServer argument and waits up to a
 * minute for its first output line. It then opens a TCP connection to port 1501 on the loopback
 * address. The finally block kills the process whether or not the checks pass.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    public class HostTests
    {
        /// <summary>
        /// J058: the services' program (010 Host, Program.Main) runs the SIGE server through MioApplicationBase.Run:
        /// its start (database, update check, configuration, peripherals) ends with the server answering on its port.
        /// </summary>
        [Fact]
        public void OProgramaArrancaOServidorSIGEQueAtendeNaSuaPorta()
        {
            // The path climbs four folders from the test binaries to the Host project's Debug
            // output, so the host must already be built there.
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../010_QuabeLorServers/Host/bin/Debug/QuabeLor.Servers.Host.exe"));
            // The quotes keep a path containing spaces as one argument; standard output is
            // redirected so that its first line can be read.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" SigeServer")
            {
                WorkingDirectory = Path.GetDirectoryName(exe), UseShellExecute = false,
                RedirectStandardOutput = true, RedirectStandardInput = true
            };
            using (var p = Process.Start(info))
            {
                try
                {
                    // Only the first line is read, and it must end with the running notice before
                    // any connection is tried.
                    var linha = p.StandardOutput.ReadLineAsync();
                    Assert.True(linha.Wait(60000));
                    Assert.EndsWith("a correr (Ctrl+C termina)", linha.Result);
                    using (var c = new TcpClient())
                    {
                        c.Connect("127.0.0.1", 1501);
                        Assert.True(c.Connected);
                    }
                }
                finally
                {
                    // Kill runs even when an assert fails, so the server does not keep holding its
                    // port.
                    p.Kill();
                }
            }
        }
    }
}
