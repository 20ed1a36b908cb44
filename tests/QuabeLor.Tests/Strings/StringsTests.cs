/*
 * Checks that resource strings are read by key, that Translator maps a spaced, hyphenated key to
 * its text and a text back to its key, and that an unknown text comes back unchanged. It also
 * checks that the regional translator adds a single key for a text asked for twice.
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
            // The key written with a space and a hyphen still gives the same text as the
            // CartaoNumeroInvalido resource.
            Assert.Equal("Número de cartão inválido", Translator.Translate("Cartao Numero-Invalido"));
            Assert.Equal("Zona Pai:", Translator.Translate("Zona Pai:"));
            Assert.Equal("CartaoNumeroInvalido", Translator.GetChave("Número de cartão inválido"));
        }

        /// <summary>The runtime translator makes one key of a text looked up again and again.</summary>
        [Fact]
        public void RegionalTranslatorKeepsOneKeyForAText()
        {
            int antes = QuabeLor.Regional.Translator.Keys.Count;
            // A GUID in the text makes it new to the translator, so the count before it was asked
            // for excludes it.
            string texto = "Texto " + System.Guid.NewGuid();
            QuabeLor.Regional.Translator.GetTranslation(texto);
            QuabeLor.Regional.Translator.GetTranslation(texto);
            Assert.Equal(antes + 1, QuabeLor.Regional.Translator.Keys.Count);
        }
    }
}
