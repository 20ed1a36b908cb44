using System.ComponentModel;
using System.Diagnostics;

namespace QuabeLor
{
    /// <summary>
    /// Ambiente de execução: InDesignMode é verdadeiro quando os ecrãs correm dentro do designer do
    /// Visual Studio, onde não há aplicação nem base de dados.
    /// </summary>
    public static class MioEnv
    {
        private static bool? _InDesignMode;

        public static bool InDesignMode
        {
            get
            {
                if (_InDesignMode == null)
                    _InDesignMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime
                        || Process.GetCurrentProcess().ProcessName.ToLowerInvariant() == "devenv";
                return _InDesignMode.Value;
            }
        }
    }
}
