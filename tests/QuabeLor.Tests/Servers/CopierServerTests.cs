/*
 * Tests the Copiers service end to end against a PlacaMxs board listening on the local host. It
 * builds a ticket document type, series and ticket configuration, a product at 0.10 with VAT
 * included, an account loaded with 1.00, and a user with an active card. It then points a copier
 * at the board's port and opens the service. The board sends card and copy requests and reads the
 * replies. The account's debit lands asynchronously, so the balance is polled.
 */
using System;
using System.Reflection;
using System.Threading;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.Mxs;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J121: the Copiers service opens its copiers over TCP: an unknown card is refused; a user's card opens a session
    /// with the credits of the balance, each copy lowers them, and the end of the session debits the account.
    /// </summary>
    public class CopierServerTests
    {
        [Fact]
        public void CopiadoraRecusaOCartaoDesconhecidoEDebitaASessao()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // A unique code; slices of it become the series code and the plan code, so reruns do
            // not clash.
            string cod = "K" + Guid.NewGuid().ToString("N").Substring(0, 9);
            var td = new TipoDocumento(db) { Codigo = "TC", Nome = "Talão", Tipo = TiposDocumento.FaturaSimplificada };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = cod.Substring(0, 6), Nome = "Talões", refTipoDocumento = td.ID };
            serie.Insert();
            var talao = new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.Ticket, Data = new DateTime(2000, 1, 1), refTipoDocumentoSerie = serie.ID };
            talao.Insert();
            var perfil = new PlanoProfile(db) { Nome = "Cópias " + cod };
            perfil.Insert();
            var preto = new Produto(db) { Codigo = cod + "P", Descricao = "Cópia A4", IvaIncluido = true, PrecoBase = 0.10m, refProdutoPlanoProfile = perfil.ID };
            preto.Insert();
            var plano = new Plano(db) { Codigo = "2113" + cod.Substring(1, 4), Nome = "Conta " + cod };
            plano.Insert();
            // One unit loaded: at 0.10 a copy this buys ten copies.
            plano.Movimentar(1m, "Carregamento", 0);
            var ut = new Utilizador(db) { Codigo = cod, Nome = "Aluno " + cod };
            ut.Insert();
            new UtilizadorConta(db) { refUtilizador = ut.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal }.Insert();
            var cartao = new Cartao(db) { CardNumber = CartaoList.DefaultCardNumber(), Serial = cod, refUtilizador = ut.ID, Estado = CartaoEstados.Activo };
            cartao.Insert();

            using (var placa = new PlacaMxs(0))
            {
                // The copier's TCP port is the board's, so the service connects to the board.
                var copier = new Copier(db) { Nome = "Copiadora " + cod, EnderecoIP = "127.0.0.1", PortaTCP = placa.Porto, refProduto = preto.ID };
                copier.Insert();
                var servico = new QuabeLor.Servers.Copiers.Servico(null);
                try
                {
                    // the service's own opening: its copiers 10 s later
                    typeof(QuabeLor.Servers.Copiers.Servico).GetMethod("Open", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(servico, null);
                    Assert.True(placa.EsperarLigacao(30000));

                    // An extra "x" on the code makes the card unknown, and the reply begins with
                    // the refusal.
                    Assert.StartsWith("AA10Cartao invalido", placa.Pedir("aA1" + cod + "xP", 60000));
                    // The real card opens a session. The expected count, 0010, matches 1.00 at
                    // 0.10 a copy.
                    Assert.StartsWith("AA110010M", placa.Pedir("aA1" + cod + "P", 60000));
                    // After one copy the count drops to 0009.
                    Assert.StartsWith("AA110009M", placa.Pedir("c10P", 30000));
                    // "c0" ends the session; a timeout of 0 means the test does not wait for a
                    // reply.
                    placa.Pedir("c0", 0);
                    // The debit is written after the session ends, so the balance is polled up to
                    // 100 times 100 ms while it is still 1.
                    for (int i = 0; i < 100 && Plano.GetByID(plano.ID).Saldo == 1m; i++)
                        Thread.Sleep(100);
                    // 1.00 - 0.10 = 0.90: exactly the one copy is debited.
                    Assert.Equal(0.90m, Plano.GetByID(plano.ID).Saldo);
                }
                finally
                {
                    // Stopping the service before purging means it no longer holds the copier
                    // while its row is deleted.
                    servico.Stop();
                    copier.Purge();
                    talao.Purge();
                }
            }
        }
    }
}
