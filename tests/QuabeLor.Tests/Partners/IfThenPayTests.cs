/*
 * Runs the scheduler's IfThenPayImport task twice against a local ifthenpay SOAP service. A
 * document of 35.50 gets a Multibanco reference. The service reports two payments: one for an
 * unknown reference and one for the document's reference. The client's URL setting and the
 * backoffice key and entity parameters point the import at that service. Afterwards the test
 * expects one payment movement on the document, a single payment, and the last sync time set to
 * the payment's time.
 */
using System;
using System.Configuration;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Multibanco;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Partners.IfThenPay;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.IfThenPay;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J100: ifthenpay MB payments import, the scheduler's IfThenPayImport task: a payment that ifthenpay reports (SOAP,
    /// answered here by its stand-in, stubs/IfThenPay, at the proxy's URL setting) for a document's Multibanco reference
    /// pays that document once, and the next import starts from it.
    /// </summary>
    public class IfThenPayTests
    {
        [Fact]
        public void ReportedPaymentPaysTheDocumentOfItsReferenceOnce()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Ticks modulo 899999999 plus 100000000 stays between 100000000 and 999999998. The
            // reference therefore always has nine digits, which the three-group split of the
            // reported payment needs.
            string referencia = (100000000 + DateTime.Now.Ticks % 899999999).ToString();
            var td = new TipoDocumento(db) { Codigo = "FT", Nome = "Fatura", Tipo = TiposDocumento.Factura };
            td.Insert();
            // The series code takes the reference's first four digits, so runs with different
            // references usually get different series.
            var serie = new TipoDocumentoSerie(db) { Codigo = "MB" + referencia.Substring(0, 4), Nome = "Série MB", refTipoDocumento = td.ID };
            serie.Insert();
            var doc = new Documento(db) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Today, DataVencimento = DateTime.Today };
            doc.AddLinha(0, "Mensalidade", 1, 35.50m, 0, true);
            doc.Insert();
            doc.Status = DocumentoStatus.Integrado;
            doc.UpdateRow();
            // This row ties the reference to the document. Its entity, 11604, matches both
            // IFThenEntidade and the entity of the reported payments.
            new DocumentoMultibanco(db) { refDocumento = doc.ID, Entidade = "11604", Referencia = referencia, Valor = 35.50m, Data = DateTime.Today }.Insert();
            var pago = new DateTime(2026, 12, 13, 10, 30, 5);

            DateTime agora = Sige3AppBase.Now;
            // The key IfThenPayImport selects the import that the agenda runs for this task.
            var tarefa = new ScheduleTasks(db) { Nome = "IfThenPay", Chave = "IfThenPayImport", Ativo = true, LastRun = agora.AddDays(-1) };
            tarefa.Insert();
            // A 5-minute period last run 10 minutes ago is due when the agenda next runs.
            var periodo = new SchedulePeriodicity(db)
            {
                refScheduleTask = tarefa.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5, Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            periodo.Insert();
            using (new ConfiguracaoDoTeste())
            using (var ifthen = new ServicoIfThenPay(Portas.Livre()) { ChaveBackoffice = "chave-" + referencia })
            {
                // a payment of a reference that no document has is left, and the payments after it are still made
                ifthen.Pagamentos.Add(new PagamentoIfThenPay { Entidade = "11604", Referencia = "999 999 999", Valor = 1.23m, DtHrPagamento = pago.AddMinutes(-5) });
                // The service reports the reference in three spaced groups, so 123456789 arrives
                // as "123 456 789". The import has to match it to the unspaced reference stored
                // for the document.
                ifthen.Pagamentos.Add(new PagamentoIfThenPay { Entidade = "11604", Referencia = referencia.Substring(0, 3) + " " + referencia.Substring(3, 3) + " " + referencia.Substring(6), Valor = 35.50m, DtHrPagamento = pago });
                // The settings class is reached by reflection on the Partners assembly. Its WsIfmb
                // entry points the SOAP client at the local service's URL.
                var settings = (ApplicationSettingsBase)typeof(IfThenPayImport).Assembly.GetType("QuabeLor.Partners.Properties.Settings").GetProperty("Default").GetValue(null);
                settings["QuabeLor_Partners_IfThenPay_WsIfmb"] = ifthen.Url;
                // This key must equal the service's ChaveBackoffice.
                MioApplication.Params.IFThenChavebackoffice = "chave-" + referencia;
                MioApplication.Params.IFThenEntidade = "11604";
                try
                {
                    // two runs of the task: the second gets the same payment again, and leaves it
                    for (int i = 0; i < 2; i++)
                    {
                        // Each pass puts the period back to 10 minutes ago, so it is due again
                        // whatever time the previous run recorded.
                        SchedulePeriodicity p = SchedulePeriodicityList.GetByTask(tarefa.ID)[0];
                        p.LastRun = agora.AddMinutes(-10);
                        p.Update();
                        new Agenda().Correr();
                        // The task is reloaded to read the message that the run stored on it.
                        Assert.True(tarefa.Select(tarefa.ID));
                        Assert.Equal("OK", tarefa.Message);
                    }
                }
                finally
                {
                    // The period is purged before the task it belongs to.
                    periodo.Purge();
                    tarefa.Purge();
                }
            }
            // The movement's key is the reference, a dash, and the payment time as
            // DateTime.ToString() prints it in the current culture.
            DocumentoCarregamentoMB mov = DocumentoCarregamentoMB.DocumentoMovimento(referencia + "-" + pago.ToString());
            Assert.Equal(doc.ID, mov.refDocumento);
            Assert.Equal(35.50m, mov.Valor);
            // A single payment shows that the second run left alone the payment it was given
            // again.
            Assert.Single(Documento.GetByID(db, doc.ID).Pagamentos);
            // The sync mark is the time of the matched payment, not the earlier time of the
            // unknown reference's payment.
            Assert.Equal(pago, ConfigParamList.GetByChave("IfThenUltimaSyncronizacao").AsDateTime);
        }
    }
}
