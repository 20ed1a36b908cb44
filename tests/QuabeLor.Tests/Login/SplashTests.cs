/*
 * Builds the Gestor splash and checks that it has a background image and an empty Info. It also
 * checks that its private GetTranslatedMessage turns two start-up resource messages into
 * Portuguese text and returns any other text unchanged. MioApplication.MainForm is restored in
 * finally.
 */
using System.Reflection;
using QuabeLor.Business;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Login
{
    /// <summary>J064: the splash shows the application's image and version, and its start-up steps in pt-PT.</summary>
    public class SplashTests
    {
        [Fact]
        public void SplashMostraOsPassosDoArranqueEmPortugues()
        {
            TestApp.Start();
            var principal = MioApplication.MainForm;
            try
            {
                using (var splash = new frmSplash(AplicacaoTipos.Gestor, false))
                {
                    Assert.NotNull(splash.BackgroundImage);
                    Assert.Equal("", splash.Info);
                    MethodInfo traduz = typeof(frmSplash).GetMethod("GetTranslatedMessage", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The address after the ALigarA prefix does not appear in the translated text.
                    Assert.Equal("A abrir ligação à base de dados", traduz.Invoke(splash, new object[] { MioResources.ALigarA + " 127.0.0.1" }));
                    Assert.Equal("A processar a configuração", traduz.Invoke(splash, new object[] { MioResources.ACarregar }));
                    Assert.Equal("Outro passo", traduz.Invoke(splash, new object[] { "Outro passo" }));
                }
            }
            finally
            {
                MioApplication.MainForm = principal;
            }
        }
    }
}
