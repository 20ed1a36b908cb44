using QuabeLor.Licences;
using Xunit;

namespace QuabeLor.Tests.Gestor
{
    public class LicencaTests
    {
        /// <summary>
        /// The licence wizard's request: with no valid answer from the licence service, a usage key yields no activation
        /// request and a typed activation key is refused, for this machine's activation parameter.
        /// </summary>
        [Fact]
        public void WithoutAValidAnswerTheActivationIsRefused()
        {
            var utilizacao = new MioChaveUtilizacao("ABCDEF-123456-ABCDEF-123456");
            Assert.Equal("", MioChaveActivacao.GeneratePedidoActivacao(utilizacao));

            var activacao = new MioChaveActivacao("ABCDEF-123456-ABCDEF-123456-ABCDEF");
            Assert.True(activacao.Erro);
            Assert.False(activacao.IsValid());
            Assert.False(activacao.Check(MioChaveActivacao.GetParamentroActivacao(), 1));
        }
    }
}
