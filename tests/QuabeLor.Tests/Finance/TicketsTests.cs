/*
 * Checks that a ticket's cash payment, created from the ticket's payment list and saved through
 * its record form, settles the ticket. The test swaps the application's private static _app for an
 * AppJanelas instance and replaces the configured cash account. It puts both back in a finally
 * block, because Pagar reads them through MioApplication. Pagar builds the account, a cash payment
 * mode linked to the current post, and a document with one 12.5 line plus its ticket. It then
 * checks what is still owed, the stored account and total, the pending filter and the payment
 * form's remaining amount.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Planos;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Documentos.Tickets;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Finance
{
    /// <summary>
    /// The Gestor's tickets: a document's ticket settled later with the payments entered on its payment modes' list.
    /// </summary>
    public class TicketsTests
    {
        /// <summary>J275: a ticket's cash payment saved from its record (the amount still owed, the cash account) settles the ticket and is listed.</summary>
        [Fact]
        public void J275_PagamentoDoTicketGravadoELiquidado()
        {
            // _app is non-public, so it is reached by reflection to swap the running application
            // for the test.
            var app = typeof(MioApplicationBase).GetField("_app", BindingFlags.Static | BindingFlags.NonPublic);
            // Whatever TestApp.Start returns is what _app is set back to in the finally block.
            var antes = TestApp.Start();
            app.SetValue(null, new AppJanelas());
            // Pagar overwrites Params.Caixa, so the current value is kept for the restore.
            var caixaAntes = MioApplication.SIGE.Params.Caixa;
            try
            {
                Pagar();
            }
            finally
            {
                MioApplication.SIGE.Params.Caixa = caixaAntes;
                app.SetValue(null, antes);
            }
        }

        private static void Pagar()
        {
            var db = Sige3AppBase.Database;
            // The code starts with 9 and takes a random suffix, so repeated runs create distinct
            // accounts.
            var caixa = new Plano(db) { Codigo = "9" + Guid.NewGuid().ToString("N").Substring(0, 7), Nome = "Caixa", Tipo = PlanoTipos.Caixa };
            Assert.True(caixa.Insert() > 0);
            MioApplication.SIGE.Params.Caixa = caixa;
            var modo = new ModoPagamento(db) { Codigo = "N", Nome = "Numerário", TipoEnum = ModoPagamentoTipos.Numerario };
            Assert.True(modo.Insert() > 0);
            // The mode is linked to MioApplication.PostoID, the post the Gestor runs as.
            Assert.True(new PostoModoPagamento(db) { refPosto = MioApplication.PostoID, refModoPagamento = modo.ID }.Insert() > 0);
            var doc = new Documento(db) { Data = DateTime.Now, Descricao = "Ticket" };
            Assert.True(doc.Insert() > 0);
            // One unit at 12.5 with VAT included, so the ticket owes exactly 12.5.
            Assert.True(new DocumentoLinha(db) { refDocumento = doc.ID, Tipo = DocumentoLinhaTipos.Artigo, Descricao = "Senha", Quant = 1, PrecoUnitario = 12.5m, IvaIncluido = true }.Insert() > 0);
            var ticket = new DocumentoTicket(db) { refDocumento = doc.ID, Data = DateTime.Now, Descricao = "Ticket J275" };
            Assert.True(ticket.Insert() > 0);

            var lv = new lvDocumentoModoPagamentoTicket();
            var lista = new Form();
            lista.Controls.Add(lv);
            lista.Show();
            lv.SetParentObject(ticket);
            lv.SetList(ticket.Pagamentos);
            // With nothing paid yet, the new payment is expected to come prefilled with the whole
            // 12.5 still owed.
            var pag = (DocumentoPagamentoTicket)lv.CreateItem();
            Assert.Equal(12.5m, pag.ValorEntregue);
            pag.refModoPagamento = modo.ID;
            // The list's Novo: the payment's record, saved with Ok, and the list shows the payment.
            QuabeLor.Tests.Forms.Ecras.Correr(() => lv.NewItem(pag), QuabeLor.Tests.Forms.Ecras.Em<ivDocumentoModoPagamentoTicket>(iv =>
                QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => QuabeLor.Tests.Forms.Ecras.Campo<Button>(iv, "btnOk").PerformClick())));
            Assert.Same(pag, ticket.Pagamentos.Single());
            Assert.Equal(1, lv.Grid.Rows.Count);
            // After the 12.5 payment nothing is left owing.
            Assert.Equal(0m, lv.valorFalta);
            Assert.True(ticket.Liquidar(1));

            // The ticket is read back from the database, so the settled flag checked next is the
            // stored one.
            var lido = DocumentoTicketList.GetByDocumento(doc.ID);
            Assert.True(lido.Liquidado);
            // The list now reads the payments stored for the ticket, so the next checks see saved
            // values rather than the in-memory item.
            lv.SetListMethod(() => DocumentoPagamentoTicketList.GetByDocumento(lido));
            lv.Refresh();
            var gravado = lv.List.Cast<DocumentoPagamentoTicket>().Single();
            // The stored payment is expected to carry the account set in Params.Caixa at the start
            // of Pagar.
            Assert.Equal(caixa.ID, gravado.refPlano);
            Assert.Equal(12.5m, gravado.Total);
            // A settled ticket must not appear under the pending filter.
            Assert.DoesNotContain(DocumentoTicketList.GetByEstado(DocumentoTicketFiltro.Pendente), t => t.ID == ticket.ID);
            Assert.False(new lvDocumentoTicket().RecebimentoTester(lido));
            // The payment form opened on the settled ticket must show nothing still owed.
            using (var m = new QuabeLor.SIGE3.Gestor.Documentos.frmMPagamento(lido))
                Assert.Equal(0m, m.ValorEmFalta);
            lista.Dispose();
        }
    }
}
