using System;
using QuabeLor.Business.Utilizadores.Descontos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// Sibling discounts (J172): the list the screen shows (ShowAll loads every row) holds a saved discount with its
    /// number of siblings and value, and leaves out a deleted one.
    /// </summary>
    public class DescontoIrmaosTests
    {
        [Fact]
        public void SavedDiscountIsListedAndDeletedOneIsNot()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "Irmaos " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var d = new DescontoIrmaos(db) { Nome = nome, NumeroIrmaos = 2, Valor = 12.5m };
            var apagado = new DescontoIrmaos(db) { Nome = nome + " x", NumeroIrmaos = 3, Valor = 20m };
            Assert.True(d.Insert() > 0);
            Assert.True(apagado.Insert() > 0);
            try
            {
                Assert.True(apagado.Delete());
                var lista = new DescontoIrmaosList();
                lista.SelectAll();
                var lido = lista.Find(x => x.ID == d.ID);
                Assert.NotNull(lido);
                Assert.Equal(2, lido.NumeroIrmaos);
                Assert.Equal(12.5m, lido.Valor);
                Assert.DoesNotContain(lista, x => x.ID == apagado.ID);
            }
            finally
            {
                d.Purge();
                apagado.Purge();
            }
        }
    }
}
