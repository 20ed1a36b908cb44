/*
 * Checks that the licence stays refused both with no key stored and with a key the licence library
 * does not accept. With such a key, the application check, the attendance module check, the update
 * check and the validity text all fail.
 */
using QuabeLor.Business;
using QuabeLor.Business.Licences;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// The licence check stays in force: without keys, or with keys the licence library does not accept, nothing passes.
    /// </summary>
    public class LicencaTests
    {
        [Fact]
        public void LicenceCheckRefusesWithoutAValidKey()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            Assert.False(Licenca.Check(AplicacaoTipos.Gestor).IsOk());

            // Key groups the licence library rejects.
            var chave = new LicencaChave(database) { Activacao = "AAAA-BBBB", Utilizacao = "CCCC-DDDD", Actualizacao = "EEEE" };
            Assert.True(chave.Insert() > 0);
            try
            {
                LicencaResult r = Licenca.Check(AplicacaoTipos.Gestor);
                Assert.False(r.IsOk());
                Assert.False(Licenca.CheckModuloAssiduidade());
                Assert.False(chave.IsActualizacaoValid());
                // With no valid licence, the validity text is empty.
                Assert.Equal("", Licenca.GetValidade());
            }
            finally
            {
                chave.Purge();
            }
        }
    }
}
