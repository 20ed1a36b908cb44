/*
 * Runs an accounting processing through the list screen's New command and checks the run it
 * stores. Setup: two series, one of them on the ignore list; client-type accounts; and the
 * configured counter account set to a new account. Documents are written straight into a random
 * month with given statuses and account movements. While a timer closes any message boxes,
 * Dialogos.Quando fills and confirms the processing dialog. The run is then found by name, and its
 * included documents, ignored documents and per-account debits and credits are checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.ContabilidadeSerieParaIgnorars;
using QuabeLor.Business.Contabilidade.Processamento;
using QuabeLor.Business.Contabilidade.Processamento.Config;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.SIGE3.Gestor.Contabilidade;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Reports;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Finance
{
    /// <summary>
    /// J282: a run made from the accounting runs' list (New opens the processing dialog: name, month, year) holds the
    /// month's integrated documents, those of a series to ignore apart, and per account the debits and credits the
    /// included ones posted, each document balanced on the configured counter account.
    /// </summary>
    [Collection("Sem paralelo")]
    public class ContabilidadeProcessamentoTests
    {
        [Fact]
        public void ARunFromTheListTotalsTheMonthsAccountsAndSetsIgnoredSeriesApart()
        {
            TestApp.Start();
            // The menu must have the entry that opens the processing list.
            Assert.NotNull(QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Contabilidade.lvContabilidadeProcessamento.ShowAll"));
            var db = Sige3AppBase.Database;
            string nome = "CT" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var rnd = new Random();
            // rnd.Next(98) gives 0 to 97 and rnd.Next(12) gives 0 to 11. So the month falls
            // between 2101 and 2198, on day 10, and is unlikely to hold documents from other runs.
            var mes = new DateTime(2101 + rnd.Next(98), 1 + rnd.Next(12), 10);
            Plano Conta(string c) { var p = new Plano(db) { Codigo = nome + c, Nome = c, Tipo = PlanoTipos.Cliente }; Assert.True(p.Insert() > 0); return p; }
            var td = new TipoDocumento(db) { Codigo = "FT", Nome = "Factura", Tipo = TiposDocumento.Factura };
            Assert.True(td.Insert() > 0);
            // Series codes are the letter plus characters 2 to 5 of nome, the first four GUID
            // characters after "CT".
            TipoDocumentoSerie Serie(string c) { var s = new TipoDocumentoSerie(db) { Codigo = c + nome.Substring(2, 4), Nome = c, refTipoDocumento = td.ID }; Assert.True(s.Insert() > 0); return s; }
            Plano cliente = Conta("cliente"), caixa = Conta("caixa"), contrapartida = Conta("vendas");
            TipoDocumentoSerie normal = Serie("N"), ignorada = Serie("I");
            Assert.True(new ContabilidadeSerieParaIgnorar(db) { refTipoDocumentoSerie = ignorada.ID }.Insert() > 0);
            // The counter account is set on the configuration row returned by SelectForcedOne and
            // saved, because each document is expected to balance on it.
            ContabProcConfig config = ContabProcConfigList.SelectForcedOne(db);
            config.refPlano = contrapartida.ID;
            Assert.True(config.Update());
            // Inserts a document with its status set directly. It gets one line priced at the
            // absolute value, and one movement of the signed value in account p linked to the
            // document. The negative values are the ones the test expects as debits.
            Documento Doc(TipoDocumentoSerie s, DocumentoStatus status, Plano p, decimal valor)
            {
                var d = new Documento(db) { Data = mes, refTipoDocumentoSerie = s.ID, Nome = nome, Status = status };
                Assert.True(d.Insert() > 0);
                Assert.True(new DocumentoLinha(db) { refDocumento = d.ID, Descricao = "x", Quant = 1, PrecoUnitario = Math.Abs(valor), IvaIncluido = true }.Insert() > 0);
                Assert.True(new PlanoCC(db) { refPlano = p.ID, Valor = valor, Data = mes, Descricao = "x", refDocumento = d.ID }.Insert() > 0);
                return d;
            }
            // Trace: the client's -10 gives debit 10, the cash account's 4 gives credit 4, and the
            // counter account takes the opposite of each: debit 4, credit 10. The -7 is in the
            // ignored series, and the -1 document is only Aberto, so neither counts.
            Doc(normal, DocumentoStatus.Integrado, cliente, -10m);
            Doc(normal, DocumentoStatus.Integrado, caixa, 4m);
            Doc(ignorada, DocumentoStatus.Integrado, cliente, -7m);
            Doc(normal, DocumentoStatus.Aberto, cliente, -1m);

            using (var f = new Form())
            using (var caixas = new Timer { Interval = 50 })
            {
                var lv = new lvContabilidadeProcessamento();
                lv.SetListMethod(() => { var l = new ContabProcList(db); l.SelectAll(); return l; });
                f.Controls.Add(lv);
                f.Show();
                // Every 50 ms the timer closes any open message box form, so a modal message
                // cannot halt the test.
                caixas.Tick += (s, e) => { foreach (var m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList()) m.Close(); };
                caixas.Start();
                frmContabilidadeProcessamento dialogo = null;
                // While the returned handle is alive, the processing dialog is caught when it
                // opens. The handler fills name, year and month, then clicks mioBotao2 to confirm.
                // NewItem returns true once the run is made.
                using (Dialogos.Quando<frmContabilidadeProcessamento>(d =>
                {
                    dialogo = d;
                    d.Controls.Find("tbNome", true)[0].Text = nome;
                    ((NumericUpDown)d.Controls.Find("nudAnoMesDe", true)[0]).Value = mes.Year;
                    ((NumericUpDown)d.Controls.Find("nudMesDe", true)[0]).Value = mes.Month;
                    Dialogos.Clicar(d, "mioBotao2");
                }))
                    Assert.True(lv.NewItem(null));
                // The dialog was kept only so it could be disposed here.
                dialogo.Dispose();

                ContabProc run = lv.List.Cast<ContabProc>().Single(x => x.Nome == nome);
                Assert.Equal(new DateTime(mes.Year, mes.Month, 1), run.Periodo.Inicio);
                // The documents were given nome as their Nome, and their descriptions are expected
                // to end with it. That filter keeps only this test's 4 and 10 (ignored: 7).
                Assert.Equal(new[] { 4m, 10m }, run.DocumentosIncluidos.Where(d => d.Descricao.EndsWith(nome)).Select(d => d.Valor).OrderBy(v => v));
                Assert.Equal(7m, run.DocumentosIgnorados.Single(d => d.Descricao.EndsWith(nome)).Valor);
                var contas = new ContabProcContaList(db);
                contas.SelectByProcessamento(run);
                ContabProcConta De(Plano p) => contas.Single(c => c.refPlano == p.ID);
                Assert.Equal((10m, 0m), (De(cliente).Debito, De(cliente).Credito));
                Assert.Equal((0m, 4m), (De(caixa).Debito, De(caixa).Credito));
                Assert.Equal((4m, 10m), (De(contrapartida).Debito, De(contrapartida).Credito));
                Assert.Equal(nome + "cliente", De(cliente).Codigo);
            }
        }
    }
}
