/*
 * Prints the cash slips one at a time (no-change, withdrawal, balance, cash closing, social top-up
 * closing and multi-entity summary), each to a PDF from Taloes.ParaPdf. Each test checks that a
 * PDF was written, then takes the strings the slip drew from Taloes.Textos and looks for its
 * values, often as the string that follows a label. The closing test also prints through the
 * printer paths and compares the job files that appear in the CUPS spool. Several tests change
 * shared application state (the current workstation, the closing's copy count and the ticket
 * header) and set it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Planos;
using QuabeLor.Hardware.Ethernets.CashDro;
using QuabeLor.SIGE3.Reports.FechoCaixa2;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos.CashDro;
using QuabeLor.SIGE3.Reports.Financeiros.SaldoCaixa;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// In xUnit, tests of one named collection do not run in parallel with each other. These tests
    /// change the application state they share.
    /// </summary>
    [Collection("Sem paralelo")]
    public class CaixaTaloesTests
    {
        /// <summary>J034: the no-change slip of the cash machine owes what was paid in, less the total, less what was already paid out.</summary>
        [Fact]
        public void NoChangeSlipOwesTheDifference()
        {
            // The settings direct the slip to a PDF under the given name, which Taloes.EPdf checks
            // afterwards.
            var settings = Taloes.ParaPdf("J034");
            string nome = "TR" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var posto = new QuabeLor.Business.Config.RedeSIGE.Postos.Posto(Sige3AppBase.Database) { Nome = nome, IP = "127.0.0.9" };
            Assert.True(posto.Insert() > 0);
            var antes = Sige3AppBase.Info.Computer;
            // The amount owed is computed as paid in, less the total, less what was paid out: 20 -
            // 12.5 - 5 = 2.5. It is checked below as "2.5 €", formatted with "0.##".
            var rpt = new PrintTroco(settings, false, new CashDroResult { Data = "05-03-2001", OperationID = 77, TotalIn = 20m, Total = 12.5m, TotalOut = 5m });
            try
            {
                // Switches the current workstation to the new one, whose name the slip prints. The
                // finally block puts the previous Computer back even if printing throws.
                Sige3AppBase.MudarPosto(posto);
                rpt.Print(new List<object>());
            }
            finally
            {
                Sige3AppBase.Info.Computer = antes;
            }

            Assert.True(Taloes.EPdf(settings));
            // Reads the strings the slip's Draw method drew.
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains("Troco não disponível", textos);
            Assert.Contains(nome, textos);
            Assert.Contains("77", textos);
            Assert.Contains((2.5m).ToString("0.##") + " €", textos);
        }

        /// <summary>J029: the withdrawal slip of a cash closing names its workstation, operator and safe bag.</summary>
        [Fact]
        public void WithdrawalSlipNamesTheClosing()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "LV" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var posto = new QuabeLor.Business.Config.RedeSIGE.Postos.Posto(db) { Nome = nome, IP = "127.0.0.9" };
            Assert.True(posto.Insert() > 0);
            // The closing's workstation, operator and safe bag are each checked as the end of a
            // drawn string, because a label comes before each value.
            var fc = new FechoCaixa(db) { Data = new DateTime(2001, 3, 5, 18, 0, 0), refPosto = posto.ID, OperadorNome = "Op " + nome, NumeroSafeBag = "SB9" };
            Assert.True(fc.Insert() > 0);

            var settings = Taloes.ParaPdf("J029");
            var rpt = new LevantamentoTicket(settings, fc, false);
            // The slip is printed with the closing's account entries in generic form.
            rpt.Print(fc.ContaCorrente.AsGeneric);

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains(textos, t => t.EndsWith(": " + nome));
            Assert.Contains(textos, t => t.EndsWith(" Op " + nome));
            Assert.Contains(textos, t => t.EndsWith(" SB9"));
        }

        /// <summary>J032: the cash-box balance slip shows the box's code, name and the sum of its movements.</summary>
        [Fact]
        public void BalanceSlipShowsTheSumOfTheMovements()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "SC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var plano = new Plano(db) { Codigo = nome, Nome = "Caixa " + nome };
            Assert.True(plano.Insert() > 0);
            Assert.NotNull(plano.Movimentar(30m, "entrada", 0));
            // The movements +30 and -7.5 sum to 22.5, which is the balance checked below in money
            // format.
            Assert.NotNull(plano.Movimentar(-7.5m, "saída", 0));

            var settings = Taloes.ParaPdf("J032");
            // The operator is an in-memory user that is never inserted; only its name is used.
            var rpt = new rptSaldoCaixaTicket(settings, plano, new QuabeLor.Business.Utilizadores.Utilizador(db) { Nome = "Op " + nome }, false);
            rpt.Print(new List<object>());

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains(nome, textos);
            Assert.Contains("Caixa " + nome, textos);
            Assert.Contains(QuabeLor.MioConv.MoneyToStr(22.5m), textos);
        }
        /// <summary>
        /// Creates a workstation and a closing with the given value and number 12. The social
        /// top-up test later finds that number as ": 12".
        /// </summary>
        static FechoCaixa NovoFecho(string nome, decimal valor)
        {
            var db = Sige3AppBase.Database;
            var posto = new QuabeLor.Business.Config.RedeSIGE.Postos.Posto(db) { Nome = nome, IP = "127.0.0.9" };
            Assert.True(posto.Insert() > 0);
            var fc = new FechoCaixa(db) { Data = new DateTime(2001, 3, 5, 18, 0, 0), refPosto = posto.ID, OperadorNome = "Op " + nome, Valor = valor, Numero = 12 };
            Assert.True(fc.Insert() > 0);
            return fc;
        }

        /// <summary>
        /// J028: the cash closing slip lists the closing's account movements; when they fall short of the closing's
        /// value, an opening entry makes up the difference and the total is the closing's value.
        /// </summary>
        [Fact]
        public void ClosingSlipAddsAnOpeningEntryUpToTheClosingValue()
        {
            TestApp.Start();
            string nome = "FC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var fc = NovoFecho(nome, 100m);
            // The two movements add up to 80 against a closing value of 100. The slip makes up the
            // missing 20 with an opening entry, and its Total is 100.
            foreach (decimal v in new[] { 50m, 30m })
                Assert.True(new PlanoCC(Sige3AppBase.Database) { refFechoCaixa = fc.ID, Valor = v, Descricao = "Mov " + v, Data = fc.Data }.Insert() > 0);

            var settings = Taloes.ParaPdf("J028");
            var rpt = new FechoCaixaTicket(settings, fc, false);
            rpt.Print(fc.ContaCorrente.AsGeneric);

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains("Mov 50", textos);
            Assert.Contains("Mov 30", textos);
            // Each value is the string drawn right after its label, so it sits at the label's
            // index + 1.
            int abertura = textos.IndexOf(MioResources.LancamentoDeAbertura);
            Assert.Equal(QuabeLor.MioConv.ToStr(20m), textos[abertura + 1]);
            Assert.Equal(QuabeLor.MioConv.ToStr(100m), textos[textos.IndexOf("Total") + 1]);

            // Two copies of the closing: through the printer's driver one job of two copies; straight to the slip
            // printer (its raw commands) two slips, each with every line of a two-line header.
            var pos = QuabeLor.Business.MioApplication.SIGE.POS.Params;
            var documento = QuabeLor.Business.MioApplication.SIGE.Params.Documento;
            // The header text is saved first; it and the copy count are set back after the prints
            // and before the asserts.
            string cabecalho = documento.TicketHeaderText;
            pos.CopiasFechoCaixa = 2;
            documento.TicketHeaderText = "Linha um\r\nLinha dois";
            // Takes a snapshot of the spool's data files before printing, so each print's new job
            // files can be told apart by set difference.
            string[] antes = System.IO.Directory.GetFiles("/var/spool/cups", "d*-001");
            // With the flag set to true, the print goes through the driver and produces one job.
            // The assert below counts exactly one new file.
            new FechoCaixaTicket(new QuabeLor.Print.ReportSettings(), fc, true).Print(fc.ContaCorrente.AsGeneric);
            string[] driver = System.IO.Directory.GetFiles("/var/spool/cups", "d*-001");
            var direto = new FechoCaixaTicket(new QuabeLor.Print.ReportSettings(), fc, false);
            direto.Print(fc.ContaCorrente.AsGeneric);
            // These are the files present after the direct print. The files that are new since the
            // driver print are its slips.
            string[] primeira = System.IO.Directory.GetFiles("/var/spool/cups", "d*-001");
            // The same slip printed again: two slips again, laid out as the first two down to the movements.
            direto.Print(fc.ContaCorrente.AsGeneric);
            pos.CopiasFechoCaixa = 1;
            documento.TicketHeaderText = cabecalho;
            Assert.Equal(antes.Length + 1, driver.Length);
            // The new files are read as code page 1252 text and only those containing the first
            // header line are kept. There must be two, one per copy, each carrying that header
            // line.
            var slips = primeira.Except(driver).Select(n => System.IO.File.ReadAllText(n, System.Text.Encoding.GetEncoding(1252))).Where(t => t.Contains("Linha um"));
            Assert.Equal(2, slips.Count());
            // Takes each slip's text up to its "Mov 30" line: the header, the closing's data and
            // any lines drawn before that movement.
            System.Func<string, string> movimentos = t => t.Substring(0, t.IndexOf("Mov 30"));
            // The slips of the second direct print must match those of the first, in the order the
            // directory lists them, up to that point.
            Assert.Equal(slips.Select(movimentos), System.IO.Directory.GetFiles("/var/spool/cups", "d*-001").Except(primeira).Select(n => System.IO.File.ReadAllText(n, System.Text.Encoding.GetEncoding(1252))).Where(t => t.Contains("Linha um")).Select(movimentos));
        }

        /// <summary>J030: the social top-ups closing slip shows the closing's number, workstation and value.</summary>
        [Fact]
        public void SocialTopUpsClosingSlipShowsNumberAndValue()
        {
            TestApp.Start();
            string nome = "CS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var fc = NovoFecho(nome, 45.5m);

            var settings = Taloes.ParaPdf("J030");
            // The social top-up closing slip is printed from the number 12 and the value 45.5 that
            // NovoFecho stored.
            var rpt = new QuabeLor.SIGE3.Reports.Financeiros.FechoCaixa.CarregamentoSocial.FechoCaixaPrint(settings, fc, false);
            rpt.Print(new List<object>());

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains(textos, t => t.EndsWith(": 12"));
            Assert.Contains(textos, t => t.EndsWith(": " + nome));
            // The value is looked up as the closing's own ValorAsStr, so it matches the closing's
            // formatting.
            Assert.Contains(fc.ValorAsStr, textos);
        }
        /// <summary>
        /// J031: the multi-entity closing summary gives each entity's total, its sales and top-ups by payment mode,
        /// and the total of all entities.
        /// </summary>
        [Fact]
        public void MultiEntitySummaryTotalsEachEntityAndAll()
        {
            var settings = Taloes.ParaPdf("J031");
            var db = Sige3AppBase.Database;
            // Entity A has sales of 12.5 + 7.5 = 20 and top-ups of 5, for a total of 25. Entity B
            // has sales of 3. The grand total is 28.
            var a = new FechoMultiEntidade(new QuabeLor.Business.Entidades.Entidade(db) { Nome = "Escola A" });
            a.Vendas.Add(new ResumoPagamentoEntidade { ModoPagamento = "Numerário", Total = 12.5m });
            a.Vendas.Add(new ResumoPagamentoEntidade { ModoPagamento = "Multibanco", Total = 7.5m });
            a.Carregamentos.Add(new ResumoPagamentoEntidade { ModoPagamento = "Numerário", Total = 5m });
            var b = new FechoMultiEntidade(new QuabeLor.Business.Entidades.Entidade(db) { Nome = "Escola B" });
            b.Vendas.Add(new ResumoPagamentoEntidade { ModoPagamento = "Numerário", Total = 3m });
            var lista = new FechoMultiEntidadeList { a, b };

            var rpt = new QuabeLor.SIGE3.Reports.Financeiros.FechoCaixa.FechoCaixaResumoMultiEntidadeTicket(settings, lista, false);
            // The same two entities are passed as the rows to print and also to the constructor
            // through the list.
            rpt.Print(new List<object> { a, b });

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            // Returns the string that follows the first occurrence of the label at or after index
            // desde.
            string Depois(string texto, int desde) => textos[textos.IndexOf(texto, desde) + 1];
            int entA = textos.IndexOf(MioResources.Entidade + " Escola A");
            Assert.Equal(25m.ToStr(), Depois(MioResources.Total, entA));
            // Searching from each entity's heading keeps the Vendas and Carregamentos totals
            // within that entity's section.
            Assert.Equal(20m.ToStr(), Depois(MioResources.Total, textos.IndexOf(MioResources.Vendas, entA)));
            Assert.Equal(5m.ToStr(), Depois(MioResources.Total, textos.IndexOf(MioResources.Carregamentos, entA)));
            Assert.Equal(3m.ToStr(), Depois(MioResources.Total, textos.IndexOf(MioResources.Entidade + " Escola B")));
            // The last Total on the slip is the sum across all entities.
            Assert.Equal(28m.ToStr(), textos[textos.LastIndexOf(MioResources.Total) + 1]);
        }
    }
}
