/*
 * Drives the MB WAY payments list against a local gateway stub and checks that a refund reverses
 * the paid document only once. The test builds a sale with one payment into a new cash account,
 * then two payment records that both point at that sale. It points the application's web URL and
 * gateway entity ID at the stub, which knows only one of the two transactions. It then selects
 * each record in the grid, clicks Reembolsar and collects the message box text each click raises.
 * Last, it checks the messages in order, the account balance, and that a further reversal is
 * refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.MBWay;
using QuabeLor.Tests.Forms;
using QuabeLor.Tests.Produtos;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Finance
{
    /// <summary>
    /// MB WAY payments (J285): the list shows the payments of the period, and its Reembolsar, answered by the payment
    /// gateway (stubs/MBWay), reverses the paid document once, on MariaDB.
    /// </summary>
    // With the web tests (see build-and-test.sh): it opens the database before the gateway's web client.
    [Trait("Rede", "Web")]
    public class MBWayTests
    {
        [Fact]
        public void APaymentIsListedAndItsDocumentIsReversedOnlyOnce()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var td = new TipoDocumento(database) { Codigo = "VD", Nome = "Venda", Tipo = TiposDocumento.VENDADINHEIRO };
            td.Insert();
            // A random six-character series code keeps repeated runs on the same database apart;
            // the cash account's code reuses it for the same reason.
            var serie = new TipoDocumentoSerie(database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), refTipoDocumento = td.ID };
            serie.Insert();
            var caixa = new Plano(database) { Codigo = "11" + serie.Codigo, Nome = "Caixa", Tipo = PlanoTipos.Caixa };
            caixa.Insert();
            var modo = new ModoPagamento(database) { Nome = "MB WAY", TipoEnum = ModoPagamentoTipos.Dinheiro, refPlano = caixa.ID };
            modo.Insert();
            var doc = new Documento(database) { Descricao = "Venda MB WAY", refTipoDocumentoSerie = serie.ID, Data = DateTime.Now.AddMinutes(-1), DataVencimento = DateTime.Now };
            doc.AddLinha(0, "Menu", 1, 3.20m, 0.23, true);
            doc.Pagamentos.Add(new DocumentoPagamento(database) { refModoPagamento = modo.ID, Valor = 3.20m, ValorEntregue = 3.20m, DataPagamento = DateTime.Now });
            // The sale and its payment must be saved and integrated before the payment records
            // below can reference doc.ID.
            Assert.True(doc.InsertAndIntegrate(true).IsOk());
            var api = new DocumentoAPI(database) { Data = DateTime.Now, Nome = "Cliente", Valor = 320, refDocumento = doc.ID, Estado = "Pago", DataEstado = DateTime.Now };
            api.Insert();
            // A second record on the same document whose ID the stub is never told about, so the
            // gateway answers it as unknown.
            var outro = new DocumentoAPI(database) { Data = DateTime.Now, Nome = "Outro", Valor = 320, refDocumento = doc.ID, Estado = "Pago", DataEstado = DateTime.Now };
            outro.Insert();
            // The gateway type and the entity ID "sige" match the stub's ClienteID, so the list's
            // refund calls are accepted by the stub.
            MioApplication.SIGE.Params.Multibanco.APIPagamentoTipos = APIPagamentoTipos.Epayments;
            MioApplication.SIGE.Sistema.Params.SIBSGatewayEntityId = "sige";

            // the gateway knows the one payment: the other is refused with its message (twice: each call in the session
            // is answered), the known one reverses the document
            var caixas = new List<string>();
            // The stub listens on a free port and knows only api.ID at 3.20; disposing it at the
            // end of the block stops it before the assertions run.
            using (var gateway = new ServicoMBWay(Portas.Livre()) { ClienteID = "sige", Transacoes = { new TransacaoMBWay { ID = api.ID, Valor = 3.20m } } })
            using (var f = new System.Windows.Forms.Form())
            {
                // The list's web calls go to whatever UrlSIGEWeb holds, so it must point at the
                // stub before Reembolsar is clicked.
                MioApplication.Params.UrlSIGEWeb = gateway.Url;
                var lv = new QuabeLor.SIGE3.Gestor.Eventos.lvMBWay();
                // One day either side of now, so both records just inserted fall inside the list's
                // period.
                lv.SetListMethod(() => { var l = new DocumentoAPIList(database); l.SelectRowByDatas(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1)); return l; });
                f.Controls.Add(lv);
                f.Show();
                Assert.Equal("Venda MB WAY", lv.List.Cast<DocumentoAPI>().Single(x => x.ID == api.ID).Documento);
                // The unknown record is refunded twice before the known one, so each refusal is
                // checked while the document is still unreversed.
                foreach (DocumentoAPI e in new[] { outro, outro, api })
                {
                    // Reembolsar acts on the current row, so the row bound to this record is made
                    // current first.
                    lv.Grid.CurrentCell = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((DocumentoAPI)r.DataBoundItem).ID == e.ID).Cells[0];
                    // Responder clicks the button and hands each message box raised to the
                    // callback, which records its text in order.
                    EcrasGestor.Responder(() => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == "Reembolsar").PerformClick(),
                        g => caixas.Add(Ecras.Campo<string>(g, "msgbox_text")));
                }
            }
            // Expected: one refusal per click on the unknown record, then one success for the
            // known one.
            Assert.Equal(new[] { "Transação " + outro.ID + " desconhecida", "Transação " + outro.ID + " desconhecida", "Documento estornado e valor reembolsado." }, caixas);
            // The 3.20 paid into the cash account is expected to be fully taken back by the
            // reversal, leaving a balance of zero.
            Assert.Equal(0m, caixa.Saldo);
            Documento estorno;
            // The document is read again; a second reversal must now fail, which proves the refund
            // reversed it only once.
            Assert.False(Documento.GetByID(database, doc.ID).Extornar(true, out estorno, false).IsOk());
        }
    }
}
