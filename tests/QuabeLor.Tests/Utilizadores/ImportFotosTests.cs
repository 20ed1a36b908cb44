using System.IO;
using QuabeLor.Business.Images;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// Photo import (J306): the optional CSV file turns a photo's name into the user's code; photos not in it keep
    /// their own name.
    /// </summary>
    public class ImportFotosTests
    {
        [Fact]
        public void TheMappingFileGivesTheUserCode()
        {
            string ficheiro = Path.GetTempFileName();
            File.WriteAllLines(ficheiro, new[] { "foto001;A17", "foto002,B08" });
            var lc = new ImagemCodigoCSVList();
            lc.GetByFicheiro(ficheiro);
            File.Delete(ficheiro);
            Assert.Equal("A17", lc.GetNome("FOTO001"));
            Assert.Equal("B08", lc.GetNome("foto002"));
            Assert.Equal("1234", lc.GetNome("1234"));
        }
    }
}
