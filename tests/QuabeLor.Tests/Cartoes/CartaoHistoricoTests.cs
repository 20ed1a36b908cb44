/*
 * Walks one card through assign, block and free, then checks the history rows written for it from
 * the user's side and from the card list's side. The history is purged before the card and user it
 * refers to.
 */
using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Cartoes
{
    /// <summary>
    /// Card history (J174): the database writes each change of holder or state; the history keeps the holder of a
    /// card that is freed, and names the blocked cards.
    /// </summary>
    [Collection("Cartoes")]
    public class CartaoHistoricoTests
    {
        [Fact]
        public void HolderAndBlockingStayInTheHistoryAfterTheCardIsFreed()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = new Utilizador(db) { Nome = "Hist " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            ut.Insert();
            long numero = CartaoList.DefaultCardNumber();
            var cartao = new Cartao(db) { CardNumber = numero, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Stock };
            cartao.Insert();
            try
            {
                Assert.True(cartao.Atribuir(ut, null));
                Assert.True(cartao.Bloquear());
                Assert.True(cartao.Libertar());
                Assert.True(cartao.IsFree);

                var doUtilizador = ut.HistoricoCartoes;
                // The user's history holds three rows after the three changes, each carrying the
                // card's number; the card list's history below holds four, one more than the
                // user's.
                Assert.Equal(3, doUtilizador.Count);
                Assert.All(doUtilizador, h => Assert.Equal(numero, h.cardnumber));
                Assert.Equal(numero.ToString(), doUtilizador.GetBloqueados());
                Assert.Equal("", doUtilizador.GetSubstituicao());

                var daLista = new CartaoList(db) { cartao }.GetHistoricoList();
                Assert.Equal(4, daLista.Count);
                Assert.Empty(ut.CartoesActivos);
            }
            finally
            {
                // History rows are gathered again and purged before the card and the user, so no
                // history from this run remains.
                foreach (var h in new CartaoList(db) { cartao }.GetHistoricoList())
                    h.Purge();
                cartao.Purge();
                ut.Purge();
            }
        }
    }
}
