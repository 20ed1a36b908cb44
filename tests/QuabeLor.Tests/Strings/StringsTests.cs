/*
 * Checks the string resources two ways. MioResources properties return their key's text.
 * Translator turns a key written with spaces and a hyphen into that text, passes unknown text
 * through unchanged, and maps a text back to its key.
 */
using QuabeLor.Strings;
using Xunit;

namespace QuabeLor.Tests.Strings
{
    public class StringsTests
    {
        [Fact]
        public void MioResourcesReadsTheTextOfAKey()
        {
            Assert.Equal("Número de cartão inválido", MioResources.CartaoNumeroInvalido);
            Assert.Equal("Pedir", MioResources.Pedir);
        }

        [Fact]
        public void TranslatorTranslatesAKeyAndGivesBackAnUnknownText()
        {
            Assert.Equal("Número de cartão inválido", Translator.Translate("Cartao Numero-Invalido"));
            // Text that matches no key comes back as it was given.
            Assert.Equal("Zona Pai:", Translator.Translate("Zona Pai:"));
            Assert.Equal("CartaoNumeroInvalido", Translator.GetChave("Número de cartão inválido"));
        }
    }
}
