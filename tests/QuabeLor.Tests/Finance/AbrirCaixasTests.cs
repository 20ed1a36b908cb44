/*
 * Makes two new cash accounts and opens one of them with FechoCaixa.ExecutaAbertura. It then
 * builds the cash-opening form and reads the accounts it offers from its private cbCaixa combo
 * box. Only the account still closed may be listed.
 */
using System;
using System.Linq;
using System.Reflection;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Planos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Finance
{
    /// <summary>
    /// Cash opening (J279): the screen offers only the cash boxes that are closed, on MariaDB.
    /// </summary>
    public class AbrirCaixasTests
    {
        [Fact]
        public void TheOpeningScreenOffersOnlyClosedCashBoxes()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 6);
            var fechada = new Plano(database) { Codigo = "11" + codigo, Nome = "Fechada " + codigo, Tipo = PlanoTipos.Caixa };
            fechada.Insert();
            var aberta = new Plano(database) { Codigo = "12" + codigo, Nome = "Aberta " + codigo, Tipo = PlanoTipos.Caixa };
            aberta.Insert();
            // The opening is dated one second back, so it is already in force when the form loads
            // its list.
            Assert.True(FechoCaixa.ExecutaAbertura(true, aberta, DateTime.Now.AddSeconds(-1), null, 0m).Ok);

            using (var f = new QuabeLor.SIGE3.Gestor.Fecho_Caixa.frmAbrirCaixas())
            {
                // cbCaixa is a private field, so it is read by reflection. The test reads its
                // DataSource, a PlanoList, right after construction, so that list is filled by the
                // constructor.
                var combo = (System.Windows.Forms.ComboBox)typeof(QuabeLor.SIGE3.Gestor.Fecho_Caixa.frmAbrirCaixas)
                    .GetField("cbCaixa", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                var oferecidas = ((PlanoList)combo.DataSource).Select(p => p.ID).ToList();
                Assert.Contains(fechada.ID, oferecidas);
                Assert.DoesNotContain(aberta.ID, oferecidas);
            }
        }
    }
}
