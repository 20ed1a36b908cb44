/*
 * Checks the rule list of ValidableObject. Rules are checked in the order they were added, and the
 * first one that fails gives IsValid its message.
 */
using QuabeLor;
using Xunit;

namespace QuabeLor.Tests.Core
{
    public class ValidationTests
    {
        class Pessoa : ValidableObject<Pessoa>
        {
            public string Nome;
            public string Nif;

            public Pessoa()
            {
                AddValidation(p => !string.IsNullOrEmpty(p.Nome), "Nome em falta");
                // AddNotValidation fails when its predicate is true, the reverse of AddValidation.
                AddNotValidation(p => p.Nif == "000000000", "NIF inválido");
            }
        }

        [Fact]
        public void TheFirstRuleThatFailsGivesTheMessage()
        {
            Assert.True(new Pessoa { Nome = "Ana", Nif = "123456789" }.IsValid().Ok);
            // Both rules fail here. The name rule was added first, so its message is the one
            // returned.
            Assert.Equal("Nome em falta", new Pessoa { Nif = "000000000" }.IsValid().Message);
            Assert.Equal("NIF inválido", new Pessoa { Nome = "Ana", Nif = "000000000" }.IsValid().Message);
        }
    }
}
