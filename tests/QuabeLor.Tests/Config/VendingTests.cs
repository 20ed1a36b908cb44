using System;
using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// J222: vending machines are kept with their school, account type and product restriction, and listed by school.
    /// </summary>
    public class VendingTests
    {
        [Fact]
        public void MachinesAreListedBySchool()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "VM" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var v = new Vending(db) { Nome = nome, IP = "127.0.0.1", refEstablecimento = 9001, TipoContaAsInt = (int)ContaTipos.Tabela1, RestricaoProduto = true };
            Assert.True(v.Insert() > 0);
            try
            {
                var lida = Assert.Single(VendingList.SelectByEstablecimento(9001), m => m.Nome == nome);
                Assert.Equal(ContaTipos.Tabela1, (ContaTipos)lida.TipoContaAsInt);
                Assert.True(lida.RestricaoProduto);
                Assert.Contains(VendingList.SelectByEstablecimento(0), m => m.Nome == nome);
                Assert.DoesNotContain(VendingList.SelectByEstablecimento(9002), m => m.Nome == nome);
            }
            finally
            {
                // the Vending service's test finds its machine by this address
                v.Purge();
            }
        }
    }
}
