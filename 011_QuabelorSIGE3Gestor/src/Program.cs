using System;
using QuabeLor.Applications;

namespace QuabeLor.SIGE3.Gestor
{
    internal static class Program
    {
        /// <summary>
        /// Arranca o SIGE3 Gestor: splash, ligação à base de dados, verificações do posto, login e janela principal.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            MioApplicationBase.Run(new AppGestor());
        }
    }
}
