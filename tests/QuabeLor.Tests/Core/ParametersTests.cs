/*
 * Checks that a parameters object loads each property from the value stored under the key
 * "ClassName.PropertyName". It reads through ParameterClass's two static hooks, which the test
 * swaps for an in-memory dictionary.
 */
using System.Collections.Generic;
using QuabeLor.Applications.Configs;
using QuabeLor.Applications.Configs.StandartParametersClass;
using Xunit;

namespace QuabeLor.Tests.Core
{
    public class ParametersTests
    {
        [Fact]
        public void ParametersAreLoadedFromTheValuesStoredUnderTheirKeys()
        {
            Dictionary<string, string> stored = new Dictionary<string, string>
            {
                { "MioAccessParameters.ToleranciaEntrada", "15" },
                { "MioAccessParameters.SoControlaSaidas", "True" },
            };
            // The hooks are static, so any other test would see them. They are set to null again
            // in the finally block.
            ParameterClass.InitLista = () => { };
            ParameterClass.GetProperty = k => stored.ContainsKey(k) ? stored[k] : "";
            try
            {
                MioAccessParameters p = new MioAccessParameters();
                p.Load();
                Assert.Equal(15, p.ToleranciaEntrada);
                Assert.True(p.SoControlaSaidas);
                // A key with no stored value gives an empty string, and the property loads as 0.
                Assert.Equal(0, p.ToleranciaSaida);
            }
            finally
            {
                ParameterClass.InitLista = null;
                ParameterClass.GetProperty = null;
            }
        }
    }
}
