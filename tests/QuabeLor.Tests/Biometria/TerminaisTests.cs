using System;
using System.Linq;
using QuabeLor.Business.Biometria;
using QuabeLor.SIGE3.Gestor.Biometria.Terminais;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Produtos;
using Xunit;

namespace QuabeLor.Tests.Biometria
{
    /// <summary>
    /// The biometric terminals' list of the Gestor's menu, on MariaDB (no terminal attached, no licence key).
    /// </summary>
    public class TerminaisTests
    {
        /// <summary>J207: Biometric terminals: the menu's list shows the terminals of tblBTerminal; without a valid licence a new terminal is refused.</summary>
        [Fact]
        public void J207_ListaDeTerminaisSemLicencaNaoCriaTerminal()
        {
            TestApp.Start();
            var t = new BTerminal(Sige3AppBase.Database) { Nome = "Terminal " + Guid.NewGuid().ToString("N").Substring(0, 6), IP = "127.0.0.1", Porto = 1471 };
            Assert.True(t.Insert() > 0);

            var entrada = QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Biometria.Terminais.lvBTerminal.ShowAll");
            lvBTerminal lv = null;
            object[] linhas = null;
            EcrasGestor.Responder(() => entrada.Invoke(null, null), f =>
            {
                lv = lv ?? EcrasGestor.Procurar<lvBTerminal>(f);
                if (lv != null && linhas == null)
                    linhas = lv.List.Cast<object>().ToArray();
            });
            Assert.Contains(linhas, x => ((BTerminal)x).ID == t.ID);
            Assert.False(lv.CanNew);
            Assert.False(BTerminal.ValidarLicenca(false));
        }
    }
}
