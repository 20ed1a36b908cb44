using System.IO;
using QuabeLor.Network.Ftp;
using Xunit;

namespace QuabeLor.Tests.Net
{
    /// <summary>The FTP client's archives: a file zipped beside itself and unzipped again.</summary>
    public class FtpClientTests
    {
        /// <summary>A file zipped and unzipped into the current folder comes back whole as soon as UnZip returns.</summary>
        [Fact]
        public void AZippedFileIsUnzippedWhole()
        {
            string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(pasta, "destino"));
            string ficheiro = Path.Combine(pasta, "dados.txt");
            File.WriteAllText(ficheiro, "Linha de dados");
            var ftp = new FtpClient("127.0.0.1", "", "");
            Assert.True(ftp.Zip(ficheiro).Ok);
            string antes = Directory.GetCurrentDirectory();
            try
            {
                Directory.SetCurrentDirectory(Path.Combine(pasta, "destino"));
                Assert.Equal("dados.txt", ftp.UnZip(Path.Combine(pasta, "dados.zip")));
                Assert.Equal("Linha de dados", File.ReadAllText(Path.Combine(pasta, "destino", "dados.txt")));
            }
            finally
            {
                Directory.SetCurrentDirectory(antes);
                Directory.Delete(pasta, true);
            }
        }
    }
}
