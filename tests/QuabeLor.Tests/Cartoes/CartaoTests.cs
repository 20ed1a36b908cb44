/*
 * Takes a stock card, gives it to a new user and finds it again by number, by serial-or-number and
 * through its holder. It also checks that the card leaves the free list once assigned and stops
 * being active once blocked.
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
    /// Cards on MariaDB: a card from stock given to a user and found again by its number.
    /// </summary>
    [Collection("Cartoes")]
    public class CartaoTests
    {
        [Fact]
        public void CardIssuedToAUserIsFoundByItsNumberWithItsHolder()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var ut = new Utilizador(database);
            ut.Insert();
            // The number comes from DefaultCardNumber, and once this card is inserted a later call
            // is expected to return a larger one.
            long numero = CartaoList.DefaultCardNumber();
            var livre = new Cartao(database) { CardNumber = numero, Serial = "S" + numero, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Stock };
            livre.Insert();
            try
            {
                Assert.True(livre.IsFree);
                Assert.Contains(CartaoList.GetByTipo(CartaoTipo.Default), c => c.ID == livre.ID);
                Assert.True(CartaoList.DefaultCardNumber() > numero);

                Assert.True(livre.Atribuir(ut, null));

                Cartao lido = Cartao.GetByNumber(numero);
                Assert.NotNull(lido);
                Assert.Equal(livre.ID, lido.ID);
                Assert.Equal(ut.ID, lido.GetUtilizador().ID);
                Assert.True(lido.IsActivo);
                Assert.DoesNotContain(CartaoList.GetByTipo(CartaoTipo.Default), c => c.ID == livre.ID);
                Assert.Equal(livre.ID, Cartao.GetBySerialOrNumber(numero.ToString()).ID);
                // A number a million past the new one is expected to find no card.
                Assert.Null(Cartao.GetByNumber(numero + 1000000));

                Assert.True(lido.Bloquear());
                // The block is checked on a fresh read from the database, not on the object that
                // was blocked.
                Assert.False(Cartao.GetByID(lido.ID).IsActivo);
            }
            finally
            {
                livre.Purge();
                ut.Purge();
            }
        }
    }
}
