/*
 * Checks against the shared test database that an entity links to a user only once and can be
 * unlinked. It also checks that basket lines marked as invoiced are left out of the uninvoiced
 * query, and that a basket dated the last second of today appears in the user's basket list
 * screen. Each test starts the app, inserts rows whose names carry a random suffix, and purges
 * them in a finally block so repeated runs don't collide.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Entidades;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// A user's entities (J154) and shopping-basket lines (J135) on MariaDB.
    /// </summary>
    public class UtilizadorEntidadeCestoTests
    {
        /// <summary>
        /// The first AddEntidade for a pair returns true and the second returns false, so a
        /// repeated link is refused rather than stored twice, and GetByUser then reads back exactly
        /// one row.
        /// </summary>
        [Fact]
        public void EntityIsLinkedOnceToAUserAndUnlinkedAgain()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Eight hex characters of a fresh GUID keep the name unique across runs on a shared
            // database.
            var ut = new Utilizador(db) { Nome = "Ent " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            ut.Insert();
            var ent = new Entidade(db) { Nome = "Escola " + ut.Nome };
            ent.Insert();
            // Stays null unless the link was read back, so the finally block only purges a link
            // row that was actually found, ahead of the rows it joins.
            UtilizadorEntidade ligacao = null;
            try
            {
                Assert.True(ut.Entidades.AddEntidade(ent, ut));
                Assert.False(ut.Entidades.AddEntidade(ent, ut));

                var lidas = UtilizadorEntidadeList.GetByUser(ut);
                Assert.Single(lidas);
                ligacao = lidas[0];
                Assert.Equal(ent.Nome, lidas[0].EntidadeNome);

                // RemoveEntidade returns true once, and false when the link is already gone;
                // GetByUser in between re-reads the database to confirm the deletion.
                Assert.True(lidas.RemoveEntidade(ent, ut));
                Assert.Empty(UtilizadorEntidadeList.GetByUser(ut));
                Assert.False(lidas.RemoveEntidade(ent, ut));
            }
            finally
            {
                if (ligacao != null)
                    ligacao.Purge();
                ent.Purge();
                ut.Purge();
            }
        }

        [Fact]
        public void InvoicedBasketLinesAreLeftOutOfTheUninvoicedOnes()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = new Utilizador(db) { Nome = "Cesto " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            ut.Insert();
            // The two lines differ only in Facturado, with 2 × 1.5 open against 1 × 3 invoiced, so
            // the values read back show which row came through.
            var aberta = new CestoCompraProdutos(db) { refUtilizador = ut.ID, Quantidade = 2, Valor = 1.5m, Data = DateTime.Today };
            var facturada = new CestoCompraProdutos(db) { refUtilizador = ut.ID, Quantidade = 1, Valor = 3m, Data = DateTime.Today, Facturado = true };
            aberta.Insert();
            facturada.Insert();
            try
            {
                // GetByUtilizador returns both lines whatever their Facturado flag;
                // GetNaoFaturadoByUser, which takes the ID rather than the user, must return only
                // the open line with its quantity and value intact.
                Assert.Equal(2, CestoCompraProdutosList.GetByUtilizador(ut).Count);
                var porFacturar = CestoCompraProdutosList.GetNaoFaturadoByUser(ut.ID);
                Assert.Single(porFacturar);
                Assert.Equal(aberta.ID, porFacturar[0].ID);
                Assert.Equal(2, porFacturar[0].Quantidade);
                Assert.Equal(1.5m, porFacturar[0].Valor);
            }
            finally
            {
                aberta.Purge();
                facturada.Purge();
                ut.Purge();
            }
        }

        /// <summary>J135: a user's baskets (frmListaCestoCompra) list one bought later today than the list was opened.</summary>
        [Fact]
        public void BasketBoughtLaterTodayIsListed()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = new Utilizador(db) { Nome = "Cesto " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            ut.Insert();
            // Today plus one day minus one second is 23:59:59 today, so the basket is dated after
            // the screen opens but still today; the listing must bound the day by its end, not by
            // the current time.
            var cesto = new QuabeLor.Business.CestoCompras.CestoCompra(db) { refUtilizadorComprou = ut.ID, Data = DateTime.Today.AddDays(1).AddSeconds(-1) };
            cesto.Insert();
            try
            {
                // Starts at -1 so that a screen which never showed the list fails the assertion
                // instead of passing as an empty list.
                int linhas = -1;
                // The callback given to Em<lvCestoCompra> records the row count of the list it
                // receives and then closes it with Fechar, so that Correr can return.
                QuabeLor.Tests.Forms.Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Utilizadores.frmListaCestoCompra.Run(ut),
                    QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.lvCestoCompra>(lv => { linhas = lv.List.Count; QuabeLor.Tests.Forms.Ecras.Fechar(lv); }));
                Assert.Equal(1, linhas);
            }
            finally
            {
                // The basket goes before the user it refers to.
                cesto.Purge();
                ut.Purge();
            }
        }
    }
}
