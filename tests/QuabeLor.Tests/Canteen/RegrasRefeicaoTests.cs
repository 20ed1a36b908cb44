/*
 * Opens the meal-rule editor inside a throwaway form and switches the fine cap from a count to a
 * percentage. It then saves and rereads the rule from the database to confirm that the new cap
 * type was stored.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Refeicoes;
using QuabeLor.SIGE3.Gestor.Refeicoes.Regras;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// A meal rule edited on its screen, on MariaDB.
    /// </summary>
    public class RegrasRefeicaoTests
    {
        /// <summary>J265: Meal rules (the cap on bookings with a fine is switched from a count to a percentage and saved).</summary>
        [Fact]
        public void J265_LimiteDeMarcacoesComMultaPassaAPercentagem()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var regra = new RefeicaoRegra(Sige3AppBase.Database) { Nome = "Regra " + Guid.NewGuid().ToString("N").Substring(0, 6), Activa = true, ComMultaActivo = true, MultaMaximoNumero = 3, MultaMaximoTipoAsInt = (int)MultaMaximoTipos.Valor };
            regra.Insert();
            var iv = new ivRefeicaoRegras { Item = regra };
            using (var f = new Form())
            {
                f.Controls.Add(iv);
                // Showing the form matters: a control's Visible reads false while its parent is
                // hidden, so without it the assertions below could not tell the switch apart.
                f.Show();
                // The radio button and the numeric field are private, so reflection reaches them
                // by field name; renaming either control makes GetField return null here.
                var percent = (RadioButton)typeof(ivRefeicaoRegras).GetField("crbMaxMMultaPercent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(iv);
                var valor = (Control)typeof(ivRefeicaoRegras).GetField("nudMaxMMultaValor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(iv);
                Assert.True(valor.Visible);
                percent.Checked = true;
                Assert.False(valor.Visible);
                Assert.True(iv.Save().Ok);
            }
            var lida = new RefeicaoRegra(Sige3AppBase.Database);
            lida.Select(regra.ID);
            Assert.Equal((int)MultaMaximoTipos.Percentagem, lida.MultaMaximoTipoAsInt);
        }
    }
}
