using System.Linq;
using QuabeLor.Applications.Hard;
using Xunit;

namespace QuabeLor.Tests.Biometria
{
    /// <summary>A stored fingerprint buffer split into the records that the matcher is given.</summary>
    public class FPIListTests
    {
        /// <summary>In the 768-byte split, a run of nine zero bytes between two templates ends the first: two records, without the zeros.</summary>
        [Fact]
        public void ZerosBetweenTemplatesEndTheRecord()
        {
            var lista = new FPIList();
            lista.SetNewByteTemplate2(new byte[] { 0, 0, 5, 7, 0, 0, 0, 0, 0, 0, 0, 0, 0, 3, 4 }, 9);
            Assert.Equal(new[] { 2, 2 }, lista.Select(f => f.Tamanho));
            Assert.Equal(new byte[] { 5, 7, 3, 4 }, lista.SelectMany(f => f.fpi.Take(f.Tamanho)));
        }
    }
}
