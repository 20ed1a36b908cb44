using System;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// Under Mono, the first use of System.Web (HttpUtility, the SOAP clients) puts its own configuration system in place
    /// of the test's .config; Dispose puts the test's back (the one in place when this was made), so later tests still
    /// read their appSettings.
    /// </summary>
    internal class ConfiguracaoDoTeste : IDisposable
    {
        static readonly System.Reflection.FieldInfo configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        readonly object configuracao = configSystem == null ? null : configSystem.GetValue(null);

        public void Dispose()
        {
            if (configSystem != null)
                configSystem.SetValue(null, configuracao);
        }
    }
}
